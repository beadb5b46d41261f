/*
 * One invoice line under an InvoiceInfo: number, date, real money and tax, used amount and a
 * ratify flag. Only the six-argument constructor computes anything, deriving RealTax from the
 * parent's rate; it does not add the line to the parent's SubList.
 */
namespace Selnotec.ERP.Model.PO
{
    using System;

    public class InvoiceSub
    {
        private InvoiceInfo parent;
        private short subNo;
        private string invoiceNo;
        private DateTime invoiceDate;
        private decimal realMoney;
        private decimal realTax;
        private short ratifyFlag;
        private decimal useMoney;

        public InvoiceSub()
        {}

        public InvoiceSub(InvoiceInfo parent, short invoiceSubNo, string invoiceNo, DateTime invoiceDate, decimal realMoney, decimal useMoney)
        {
            this.parent = parent;
            this.subNo = invoiceSubNo;
            this.invoiceNo = invoiceNo;
            this.invoiceDate = invoiceDate;
            this.realMoney = realMoney;
            this.useMoney = useMoney;
            // With a null parent RealTax stays 0. The tax is worked out once, so later changes to
            // RealMoney, Parent or the parent's rate leave it as it was.
            if (parent != null)
            {
                // Rounds to two decimal places with midpoints away from zero: 1234.56 at rate 0.17
                // gives 209.8752, stored as 209.88; 100.1 at 0.05 gives 5.005, stored as 5.01
                // rather than the 5.00 of banker's rounding.
                this.realTax = Math.Round(realMoney * parent.InTaxRate, 2, MidpointRounding.AwayFromZero);
            }
        }

        public InvoiceInfo Parent { get { return parent; } set { parent = value; } }
        public short SubNo { get { return subNo; } set { subNo = value; } }
        public string InvoiceNo { get { return invoiceNo; } set { invoiceNo = value; } }
        public DateTime InvoiceDate { get { return invoiceDate; } set { invoiceDate = value; } }
        public decimal RealMoney { get { return realMoney; } set { realMoney = value; } }
        public decimal RealTax { get { return realTax; } set { realTax = value; } }
        public short RatifyFlag { get { return ratifyFlag; } set { ratifyFlag = value; } }
        public decimal UseMoney { get { return useMoney; } set { useMoney = value; } }
    }
}
