/*
 * Holds one purchase settlement line for a supplier contract: codes, internal tax-inclusive price,
 * amounts, stock and due dates, payment period, recorder and remittance details. The ten-argument
 * constructor fills only the fields it receives, so RecordTime, Flag, PayInfoSerialNo and RedBill
 * keep their defaults until set. ShouldPayTime is stored as given, not computed from StoreTime and
 * PayAfterDays, so the caller keeps the three consistent. BillType is the one derived value,
 * worked out from the text of BillId.
 */
using System;
using System.Linq;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 采购结算Model
    /// </summary>
    public class PurchaseBalanceDetailInfo
    {
        public PurchaseBalanceDetailInfo(){}
        /// <summary>
        /// The purchaseCode argument is stored as BillId, and that value alone decides what
        /// BillType returns.
        /// </summary>
        public PurchaseBalanceDetailInfo(string contractCode, int supplierID, string purchaseCode, decimal inTaxRate, decimal tax, decimal totalSum, DateTime storeTime, short payAfterDays, DateTime shouldPayTime, string recorder)
        {
            this.contractCode = contractCode;
            this.supplierID = supplierID;
            this.billId = purchaseCode;
            this.inTaxRate = inTaxRate;
            this.tax = tax;
            this.totalSum = totalSum;
            this.storeTime = storeTime;
            this.payAfterDays = payAfterDays;
            this.shouldPayTime = shouldPayTime;
            this.recorder = recorder;
        }
        private string contractCode;//合同编码
        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractCode
        {
            get { return contractCode; }
            set { contractCode = value; }
        }

        private int supplierID;
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierID
        {
            get { return supplierID; }
            set { supplierID = value; }
        }
        private string billId;
        /// <summary>
        /// 采购编码 to Erp
        /// </summary>
        public string BillId
        {
            get { return billId; }
            set { billId = value; }
        }

        private decimal inTaxRate;
        /// <summary>
        /// 含税单价 对内
        /// </summary>
        public decimal InTaxRate
        {
            get { return inTaxRate; }
            set { inTaxRate = value; }
        }
        private decimal tax;
        /// <summary>
        /// 含税金额
        /// </summary>
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        private decimal totalSum;
        /// <summary>
        /// 不含税总额
        /// </summary>
        public decimal TotalSum
        {
            get { return totalSum; }
            set { totalSum = value; }
        }
        private DateTime storeTime;
        /// <summary>
        /// 实际结算日期
        /// </summary>
        public DateTime StoreTime
        {
            get { return storeTime; }
            set { storeTime = value; }
        }

        /// <summary>
        /// Stored as a short, so the period cannot exceed 32767 days.
        /// </summary>
        private short payAfterDays;
        /// <summary>
        /// 入库完成结算周期
        /// </summary>
        public short PayAfterDays
        {
            get { return payAfterDays; }
            set { payAfterDays = value; }
        }
        private DateTime shouldPayTime;
        /// <summary>
        /// 应付款日期
        /// </summary>
        public DateTime ShouldPayTime
        {
            get { return shouldPayTime; }
            set { shouldPayTime = value; }
        }
        private string recorder;
        /// <summary>
        /// 制单人
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }
        private DateTime recordTime;
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }
        /// <summary>
        /// A short with no set of allowed values enforced here; it reads 0 until assigned.
        /// </summary>
        private short flag;
        /// <summary>
        /// 是否汇款标示
        /// </summary>
        public short Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        private int payInfoSerialNo;
        /// <summary>
        /// 汇款信息序号
        /// </summary>
        public int PayInfoSerialNo
        {
            get { return payInfoSerialNo; }
            set { payInfoSerialNo = value; }
        }

        private string redBill;
        /// <summary>
        /// 对应的红冲结算单
        /// </summary>
        public string RedBill
        {
            get { return redBill; }
            set { redBill = value; }
        }

        /// <summary>
        /// Has no setter and no backing field; it is recomputed from billId on every read, so
        /// changing BillId changes it at once.
        /// </summary>
        public byte BillType
        {
            get
            {
                // Returns 0 for a null or empty BillId, 1 when it contains an uppercase J
                // anywhere, since string.Contains is ordinal and case-sensitive, and 2 otherwise;
                // for example a BillId with J in the middle gives 1, while one with only a
                // lowercase j gives 2.
                if (string.IsNullOrEmpty(billId)) return 0; else { if (billId.Contains("J")) return 1; else return 2; }
            }
        }
    }
}
