/*
 * Stores, for one product in one batch, a total Quantity alongside NormalQuantity, ReturnBroken,
 * NoReturnBrokenA and NoReturnBrokenB. The class does not check that these counts add up to
 * Quantity, so any such rule belongs to the code that fills it. Every count reads 0 until
 * assigned, and the two strings read null.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    public class ReturnBatchInHouseLog
    {
        string productCode;
        string batchNo;
        int quantity;
        int normalQuantity;
        int returnBroken;
        int noReturnBrokenA;
        int noReturnBrokenB;

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        public string BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }
        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public int NormalQuantity
        {
            get { return normalQuantity; }
            set { normalQuantity = value; }
        }
        public int ReturnBroken
        {
            get { return returnBroken; }
            set { returnBroken = value; }
        }
        public int NoReturnBrokenA
        {
            get { return noReturnBrokenA; }
            set { noReturnBrokenA = value; }
        }
        public int NoReturnBrokenB
        {
            get { return noReturnBrokenB; }
            set { noReturnBrokenB = value; }
        }
    }
}
