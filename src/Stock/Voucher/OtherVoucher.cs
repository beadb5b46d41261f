/*
 * Describes a stock-in or stock-out voucher and adds to the shared header from VoucherBase. It
 * carries detail lines, a voucher type, approval and execution records, and counterparty name,
 * phone, address, postal code and warehouse code. It also holds a supplier, a total price, a
 * validity flag, a reason and a related code. DetailList starts as an empty list so items can be
 * added straight away. Every other member is a plain field-backed property with no checks or
 * derived values.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 入库或出库的单据类
    /// </summary>
    public class OtherVoucher:VoucherBase
    {
        /// <summary>
        /// The setter can replace the list, including with null, after which reads return null.
        /// </summary>
        public List<OtherDetail> DetailList
        {
            get { return detailList; }
            set { detailList = value; }
        }
        /// <summary>
        /// Created when the object is constructed, not lazily, so the list is non-null unless
        /// someone sets it otherwise.
        /// </summary>
        List<OtherDetail> detailList = new List<OtherDetail>();
        #region 属性

        /// <summary>
        /// 单据类型ID
        /// </summary>
        public int TypeID
        {
            get { return typeID; }
            set { typeID = value; }
        }
        /// <summary>
        /// 单据类型名
        /// </summary>
        public string TypeName
        {
            // TypeName is stored, not looked up from TypeID, and the two are set independently.
            get { return mTypeName; }
            set { mTypeName = value; }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Aduiter
        {
            // Aduiter and AduiterName are separate fields, as are Executer and ExecuterName;
            // setting one does not fill the other.
            get { return aduiter; }
            set { aduiter = value; }
        }

        /// <summary>
        /// 审批人名
        /// </summary>
        public string AduiterName
        {
            get { return aduiterName; }
            set { aduiterName = value; }
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime AduitTime
        {
            // AduitTime and ExecutTime are non-nullable, so DateTime.MinValue is their value until
            // assigned.
            get { return aduitTime; }
            set { aduitTime = value; }
        }

        /// <summary>
        /// 执行人
        /// </summary>
        public string Executer
        {
            get { return executer; }
            set { executer = value; }
        }

        /// <summary>
        /// 执行人名
        /// </summary>
        public string ExecuterName
        {
            get { return executerName; }
            set { executerName = value; }
        }

        /// <summary>
        /// 执行时间
        /// </summary>
        public DateTime ExecutTime
        {
            get { return executTime; }
            set { executTime = value; }
        }

        /// <summary>
        /// 外转时对方的名称
        /// </summary>
        public string TargetName
        {
            get { return targetName; }
            set { targetName = value; }
        }

        /// <summary>
        /// 外转时对方的电话
        /// </summary>
        public string TargetPhone
        {
            get { return targetPhone; }
            set { targetPhone = value; }
        }

        /// <summary>
        /// 外转时对方的地址
        /// </summary>
        public string TargetAddress
        {
            get { return targetAddress; }
            set { targetAddress = value; }
        }

        /// <summary>
        /// 外转时对方的邮编
        /// </summary>
        public string TargetPostalCode
        {
            get { return targetPostalCode; }
            set { targetPostalCode = value; }
        }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierID
        {
            get { return mSupplierID; }
            set { mSupplierID = value;  }
        }

        /// <summary>
        /// 单据总价
        /// </summary>
        public decimal Price
        {
            // A stored total, not summed from DetailList.
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// 外转时对方仓库的代码（可能无）
        /// </summary>
        public string TargetHouseCode
        {
            get { return targetHouseCode; }
            set { targetHouseCode = value; }
        }

        /// <summary>
        /// 是否生效
        /// </summary>
        public bool IsValid
        {
            // Defaults to false, so a new voucher is not valid until this is set.
            get { return isValid; }
            set { isValid = value; }
        }

        /// <summary>
        /// 单据源因类型
        /// </summary>
        public int ReasonID
        {
            get { return reasonID; }
            set { reasonID = value; }
        }

        /// <summary>
        /// 相关号码
        /// </summary>
        public string RelateCode
        {
            get { return relateCode; }
            set { relateCode = value; }
        }

        #endregion

        #region 构造

        /// <summary>
        /// Leaves every field at its default except detailList, which gets an empty list from its
        /// initializer.
        /// </summary>
        public OtherVoucher() { }

        #endregion

        #region 私有变量

        private int typeID;
        private string aduiter;
        private DateTime aduitTime;
        private string executer;
        private DateTime executTime;
        private string targetName;
        private string targetPhone;
        private string targetAddress;
        private string targetPostalCode;
        private decimal price;
        private string targetHouseCode;
        private bool isValid;
        private int reasonID;
        private string relateCode;
        private string mTypeName;
        private string aduiterName;
        private string executerName;
        private int mSupplierID;

        #endregion
    }
}
