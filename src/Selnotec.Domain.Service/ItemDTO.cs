namespace Selnotec.Domain.Service
{
    /// <summary>
    /// An item (SKU) of the product catalogue.
    /// </summary>
    public class ItemDTO
    {
        private ProductDTO product;

        /// <summary>
        /// The product the item belongs to
        /// </summary>
        public ProductDTO Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
