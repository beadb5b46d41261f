/*
 * Header of an invoice record for one supplier: amount and tax owed, input tax rate, recorder,
 * record time, serial number, a payment flag starting at 1, and its InvoiceSub lines. The
 * five-argument constructor sets only supplier, amounts, rate and recorder, so RecordTime reads
 * DateTime.MinValue and SubList null until assigned. An InvoiceSub built with this header reads
 * InTaxRate once at its construction, so the rate has to be set before the lines are built.
 */
namespace Selnotec.ERP.Model.PO
{
    using System;
    using System.Collections.Generic;

    public class InvoiceInfo
    {
        private DateTime recordTime;
        private decimal inTaxRate;
        private decimal shouldMoney;
        private decimal shouldTax;
        private int serialNo;
        private short payFlag = 1;
        private int supplierID;
        private string recorder;
        /// <summary>
        /// No constructor creates the list; code adding lines must assign one first.
        /// </summary>
        private IList<InvoiceSub> subList;

        public InvoiceInfo()
        {}

        public InvoiceInfo(int supplierID, decimal shouldMoney, decimal shouldTax, decimal taxRate, string recorder)
        {
            this.supplierID = supplierID;
            this.shouldMoney = shouldMoney;
            this.shouldTax = shouldTax;
            this.inTaxRate = taxRate;
            this.recorder = recorder;
        }

        public DateTime RecordTime { get { return recordTime; } set { recordTime = value; } }
        public decimal InTaxRate { get { return inTaxRate; } set { inTaxRate = value; } }
        public decimal ShouldMoney { get { return shouldMoney; } set { shouldMoney = value; } }
        public decimal ShouldTax { get { return shouldTax; } set { shouldTax = value; } }
        public int SerialNo { get { return serialNo; } set { serialNo = value; } }
        public short PayFlag { get { return payFlag; } set { payFlag = value; } }
        public int SupplierID { get { return supplierID; } set { supplierID = value; } }
        public string Recorder { get { return recorder; } set { recorder = value; } }
        public IList<InvoiceSub> SubList { get { return subList; } set { subList = value; } }
    }
}
