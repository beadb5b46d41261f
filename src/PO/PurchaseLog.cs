/*
 * Records one change to a purchase order: the order and product affected, the kind of change, who
 * made it and when, a reason, and the value before and after. Entries are plain data; the class
 * does not compare or validate the old and new values.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 采购单修改日志
    /// </summary>
    public class PurchaseLog
    {
        #region Fields
        /// <summary>
        /// The only change type defined as a constant; Type is free text, so the other kinds named
        /// in its comment are written as plain strings.
        /// </summary>
        public const string TYPE_MODIFY = "修改";

        private int logId;
        /// <summary>
        /// 日志ID
        /// </summary>
        public int LogId
        {
            get { return logId; }
            set { logId = value; }
        }
        private string purchaseCode;
        /// <summary>
        /// 采购单编号
        /// </summary>
        public string PurchaseCode
        {
            get { return purchaseCode; }
            set { purchaseCode = value; }
        }
        /// <summary>
        /// Nothing limits this to the three listed kinds; any string is stored.
        /// </summary>
        private string type;
        /// <summary>
        /// 类型：冲减、修改、取消
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string oper;
        /// <summary>
        /// 操作人
        /// </summary>
        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }
        private string desp;
        /// <summary>
        /// 冲减原因
        /// </summary>
        public string Desp
        {
            get { return desp; }
            set { desp = value; }
        }
        private DateTime logTime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }
        private string productCode;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        /// <summary>
        /// Old and new values are kept side by side; the difference, for example 120 to 100 giving
        /// -20, is left to whoever reads both.
        /// </summary>
        private decimal oldValue;
        /// <summary>
        /// 旧值
        /// </summary>
        public decimal OldValue
        {
            get { return oldValue; }
            set { oldValue = value; }
        }
        private decimal newValue;
        /// <summary>
        /// 新值
        /// </summary>
        public decimal NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }
        #endregion
    }
}
