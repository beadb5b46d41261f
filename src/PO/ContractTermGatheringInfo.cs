/*
 * Carries one receipt entry against a contract term: the term, payment mode, invoice type and
 * number, the amount already received and the amount this time, cheque serial number, recorder,
 * record time and remarks. PayModeName and InvoiceTypeName are read-only and derived from the
 * linked DictInfo objects, returning null when those objects are unset instead of throwing. The
 * other members are plain get/set properties with no validation.
 */
using System;
using Selnotec.Common;
using Selnotec.ERP.Common;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 合同条款收款单信息
    /// </summary>
    public class ContractTermGatheringInfo
    {
        private ContractTermDetailInfo term;//条款
        private DictInfo payMode;//支付方式

        /// <summary>
        /// 条款
        /// </summary>
        public ContractTermDetailInfo Term
        {
            get { return term; }
            set { term = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public DictInfo PayMode
        {
            get { return payMode; }
            set { payMode = value; }
        }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayModeName
        {
            // Reads Name from the current PayMode on every call, so it follows later changes to
            // that object; with no setter, the name can only change by replacing or editing
            // PayMode.
            get { if (payMode != null) return payMode.Name; else return null; }
        }
        private DictInfo invoiceType;//开票/发票类型
        /// <summary>
        /// 开票/发票类型
        /// </summary>
        public DictInfo InvoiceType
        {
            get { return invoiceType; }
            set { invoiceType = value; }
        }
        /// <summary>
        /// 开票/发票类型名称
        /// </summary>
        public string InvoiceTypeName
        {
            // Same null guard as PayModeName: an unset InvoiceType yields null rather than a
            // NullReferenceException.
            get { if (invoiceType != null) return invoiceType.Name; else return null; }
        }
        private string invoiceNo;//发票号
        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNo
        {
            get { return invoiceNo; }
            set { invoiceNo = value; }
        }
        private decimal alreadyMoney;//已收金额
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal AlreadyMoney
        {
            get { return alreadyMoney; }
            set { alreadyMoney = value; }
        }
        /// <summary>
        /// Neither amount is range-checked or tied to the other, so zero, negative or
        /// over-collected values pass through unchanged and any such rule belongs to the caller.
        /// </summary>
        private decimal thisMoney;//本次金额
        /// <summary>
        /// 本次金额
        /// </summary>
        public decimal ThisMoney
        {
            get { return thisMoney; }
            set { thisMoney = value; }
        }
        /// <summary>
        /// An int, so an entry with no cheque reads 0 unless the caller assigns a value.
        /// </summary>
        private int chequeSerialNo;//支票序号
        /// <summary>
        /// 支票序号
        /// </summary>
        public int ChequeSerialNo
        {
            get { return chequeSerialNo; }
            set { chequeSerialNo = value; }
        }
        private string recorder;//录入人
        /// <summary>
        /// 录入人
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }
        private DateTime recordTime;//录入时间

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }
        private string comments;//备注

        /// <summary>
        /// 备注
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }
    }
}
