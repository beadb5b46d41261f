/*
 * Holds one payment notice as a mutable record. Each public property reads and writes one private
 * field, with no validation or cross-field checks. The only derived value is the VAT rate, which
 * the eight-argument constructor computes from the tax and total it is given. After construction,
 * InTaxRate, Tax and TotalSum can each be set on their own, so nothing here keeps them consistent.
 * Fields the constructor does not take, such as the approval, verification and print details, keep
 * their defaults (null, zero or DateTime.MinValue) until a caller sets them.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    public class PayNoticeInfo
    {
        #region Variant
        private string approveBy;
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue rather than null, so an approval,
        /// confirmation, verification or print time that was never set can only be told apart by
        /// comparing it with DateTime.MinValue.
        /// </summary>
        private DateTime approveTime;
        private DateTime payVerifyTime;
        private string comments;
        private string confirmBy;
        private DateTime confirmTime;
        private string contractCode;
        private short flag;
        private decimal inTaxRate;
        private int invoiceSerialNo;
        private int payInfoSerialNo;
        private string printer;
        private DateTime printFirstTime;
        private DateTime printLastTime;
        /// <summary>
        /// Starts at 1 rather than 0, so both constructors yield a notice that already reports one
        /// print until PrintCount overwrites it.
        /// </summary>
        private int printCount = 1;
        private int supplierID;
        private decimal tax;
        private decimal termMoneyWithoutTax;
        private decimal termMoneyWithTax;
        private decimal totalSum;
        private string invoiceConfirmBy;
        private DateTime invoiceConfirmTime;
        private decimal prePaySum;
        private string statusName;
        private string supplierName;
        private decimal assureMoneySum;
        private string payVerifyBy;
        #endregion

        #region Property
        public string PayVerifyBy { get => payVerifyBy; set => payVerifyBy = value; }
        public DateTime PayVerifyTime { get => payVerifyTime; set => payVerifyTime = value; }
        /// <summary>
        /// 系统编号
        /// </summary>
        public int Id
        {
            // Id has no field of its own; it reads and writes payInfoSerialNo.
            get { return payInfoSerialNo; }
            set { payInfoSerialNo = value; }
        }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractCode
        {
            get { return contractCode; }
            set { contractCode = value; }
        }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public int SupplierID
        {
            get { return supplierID; }
            set { supplierID = value; }
        }

        /// <summary>
        /// 增值税含税率
        /// </summary>
        public decimal InTaxRate
        {
            // Stored as set: this setter does not recompute the rate from Tax or TotalSum, and
            // setting Tax or TotalSum does not update it.
            get { return inTaxRate; }
            set { inTaxRate = value; }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal TotalSum
        {
            get { return totalSum; }
            set { totalSum = value; }
        }

        /// <summary>
        /// 应交增值税
        /// </summary>
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        /// <summary>
        /// 本次付款含税金额
        /// </summary>
        public decimal TermMoneyWithTax
        {
            get { return termMoneyWithTax; }
            set { termMoneyWithTax = value; }
        }
        /// <summary>
        /// 抵扣预付款金额
        /// </summary>
        public decimal TermMoneyWithoutTax
        {
            get { return termMoneyWithoutTax; }
            set { termMoneyWithoutTax = value; }
        }
        /// <summary>
        /// 首次打印时间
        /// </summary>
        public DateTime PrintFirstTime
        {
            get { return printFirstTime; }
            set { printFirstTime = value; }
        }
        /// <summary>
        /// 末次打印时间
        /// </summary>
        public DateTime PrintLastTime
        {
            get { return printLastTime; }
            set { printLastTime = value; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        public int PrintCount
        {
            get { return printCount; }
            set { printCount = value; }
        }
        /// <summary>
        /// 打印人
        /// </summary>
        public string Printer
        {
            get { return printer; }
            set { printer = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public short Flag
        {
            // Flag is a raw short; StatusName is a separate stored string and is not derived from
            // Flag here.
            get { return flag; }
            set { flag = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }
        /// <summary>
        /// 发票ID
        /// </summary>
        public int InvoiceSerialNo
        {
            get { return invoiceSerialNo; }
            set { invoiceSerialNo = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ConfirmBy
        {
            get { return confirmBy; }
            set { confirmBy = value; }
        }

        /// <summary>
        /// 批准人
        /// </summary>
        public string ApproveBy
        {
            get { return approveBy; }
            set { approveBy = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ConfirmTime
        {
            get { return confirmTime; }
            set { confirmTime = value; }
        }

        /// <summary>
        /// 批准时间
        /// </summary>
        public DateTime ApproveTime
        {
            get { return approveTime; }
            set { approveTime = value; }
        }

        /// <summary>
        /// 发票审核人
        /// </summary>
        public string InvoiceConfirmBy
        {
            get { return invoiceConfirmBy; }
            set { invoiceConfirmBy = value; }
        }

        /// <summary>
        /// 发票审核时间
        /// </summary>
        public DateTime InvoiceConfirmTime
        {
            get { return invoiceConfirmTime; }
            set { invoiceConfirmTime = value; }
        }

        /// <summary>
        /// 预付金额
        /// </summary>
        public decimal PrePaySum
        {
            get { return prePaySum; }
            set { prePaySum = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return supplierName; }
            set { supplierName = value; }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        /// <summary>
        /// 保证金
        /// </summary>
        public decimal AssureMoneySum
        {
            get { return assureMoneySum; }
            set { assureMoneySum = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its default, apart from printCount, which its initializer sets to
        /// 1.
        /// </summary>
        public PayNoticeInfo() { }

        /// <summary>
        /// Sets eight fields from its arguments and derives inTaxRate. termMoneyWithTax, prePaySum,
        /// assureMoneySum, invoiceSerialNo, flag and all the time fields stay at their defaults.
        /// </summary>
        public PayNoticeInfo(string contractCode, int supplierID, decimal tax, decimal totalUnitPrice, decimal termMoneyWithoutTax, string printer, string comments, string confirmBy)
        {
            this.contractCode = contractCode;
            this.confirmBy = confirmBy;
            this.supplierID = supplierID;
            // The totalUnitPrice argument becomes TotalSum, and it is also the divisor for the
            // rate computed below.
            this.totalSum = totalUnitPrice;
            this.tax = tax;
            // The rate is tax divided by total, rounded to four decimal places with halves rounded
            // away from zero. For example, tax 17 and total 117 give 0.14529…, which rounds to
            // 0.1453. Tax 2.469 and total 20 give exactly 0.12345, which becomes 0.1235 rather
            // than the banker's-rounding result 0.1234. A totalUnitPrice of zero makes the decimal
            // division throw DivideByZeroException, so the object is not built.
            this.inTaxRate = Math.Round(tax / totalUnitPrice, 4, MidpointRounding.AwayFromZero);
            this.termMoneyWithoutTax = termMoneyWithoutTax;
            this.printer = printer;
            this.comments = comments;
        }
        #endregion
    }
}
