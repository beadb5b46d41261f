namespace Selnotec.Card.DTO
{
    /// <summary>
    /// A product with its money and net categories, as an order line is sent on.
    /// </summary>
    public class ProductOrPCIDDTO
    {
        private string productCode;
        private decimal productTotalMoney;
        private string pcid;

        /// <summary>
        /// Product id
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        /// <summary>
        /// Money of the line
        /// </summary>
        public decimal ProductTotalMoney
        {
            get { return productTotalMoney; }
            set { productTotalMoney = value; }
        }

        /// <summary>
        /// Net categories of the product
        /// </summary>
        public string PCID
        {
            get { return pcid; }
            set { pcid = value; }
        }
    }
}
