/*
 * Holds the header fields shared by vouchers: code, warehouse code, who entered the voucher and
 * when, a state code and a remark. The fields are protected, so derived types such as OtherVoucher
 * can use them directly as well as through the public properties.
 */
using System;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    public class VoucherBase
    {
        #region 变量

        /// <summary>
        /// Exposed through the Code property, so the field and the property refer to the same value
        /// under different names.
        /// </summary>
        protected string voucherID;
        protected string houseCode;
        protected string inputer;
        protected string inputerName;
        protected DateTime inputTime;
        /// <summary>
        /// A bare int; no enum or text mapping for it is defined here.
        /// </summary>
        protected int stateCode;        
        protected string remark;

        #endregion

        #region 属性
        public string Code
        {
            get { return voucherID; }
            set { voucherID = value; }
        }
        public string HouseCode
        {
            get { return houseCode; }
            set { houseCode = value; }
        }
        public string Inputer
        {
            get { return inputer; }
            set { inputer = value; }
        }
        public string InputerName
        {
            get { return inputerName; }
            set { inputerName = value; }
        }
        public DateTime InputTime
        {
            get { return inputTime; }
            set { inputTime = value; }
        }
        public int StateCode
        {
            get { return stateCode; }
            set { stateCode = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        #endregion

        #region 构造

        /// <summary>
        /// Leaves every field at its default: null strings, 0 for stateCode and DateTime.MinValue
        /// for inputTime.
        /// </summary>
        public VoucherBase() { }

        #endregion
    }
}
