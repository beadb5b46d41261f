namespace Selnotec.Domain.Service
{
    /// <summary>
    /// A product of the product catalogue.
    /// </summary>
    public class ProductDTO
    {
        private string id;

        /// <summary>
        /// Product id
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
