/*
 * Holds one courier journal entry: a courier company ID, a form code, an amount, an operator and a
 * remark, all required by the only constructor. AutoID and LogTime are not constructor parameters
 * and are filled through their setters. Every member is a plain field-backed property with no
 * checks.
 */
using System;

namespace Selnotec.ERP.Model.Financy
{
    /// <summary>
    /// 快递日记账
    /// </summary>
    public class ExpressAccountInfo
    {
        #region 构造函数
        /// <summary>
        /// Because this is the only constructor, every instance needs all five values up front.
        /// AutoID stays 0 and LogTime stays DateTime.MinValue until they are assigned.
        /// </summary>
        public ExpressAccountInfo(int expressCompanyID, long formCode, decimal sumMoney, string oper, string remark)
        {
            this.expressCompanyID = expressCompanyID;
            this.formCode = formCode;
            this.sumMoney = sumMoney;
            this.oper = oper;
            this.remark = remark;
        }
        #endregion

        /// <summary>
        /// Stays 0 after construction until AutoID is set.
        /// </summary>
        private long autoID;
        ///<summary>
        /// 日记账ID
        /// </summary>
        public long AutoID
        {
            get { return autoID; }
            set { autoID = value; }
        }

        private int expressCompanyID;
        /// <summary>
        /// 快递公司ID
        /// </summary>
        public int ExpressCompanyID
        {
            get { return expressCompanyID; }
            set { expressCompanyID = value; }
        }

        /// <summary>
        /// A long number, unlike the string document codes used by the payable records.
        /// </summary>
        private long formCode;
        ///<summary>
        ///退货单号
        /// </summary>
        public long FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }

        /// <summary>
        /// Stored as given. No sign or range check is made, so a negative amount is kept as is.
        /// </summary>
        private decimal sumMoney;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal SumMoney
        {
            get { return sumMoney; }
            set { sumMoney = value; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        private string oper;
        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }

        /// <summary>
        /// 备注信息
        /// </summary>
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime logTime;
        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }


    }
}
