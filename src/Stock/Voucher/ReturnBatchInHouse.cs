/*
 * Pairs a product code with an amount as a plain get/set record.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    public class ReturnBatchInHouse
    {
        /// <summary>
        /// Protected, so derived classes can read or write it directly.
        /// </summary>
        protected string productCode;

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        int amount;

        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
    }
}
