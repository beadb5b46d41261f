// Stand-in for the ERP's product service, which reads the product catalogue and is not part of this
// library: an in-memory catalogue that its caller fills with Add.
using System.Collections.Generic;

namespace Selnotec.Domain.Service
{
    /// <summary>
    /// In-memory product catalogue standing in for the ERP's product service.
    /// </summary>
    public class ProductService : IProductService
    {
        private readonly Dictionary<string, string> productIds = new Dictionary<string, string>();
        private readonly Dictionary<string, string> netCategorys = new Dictionary<string, string>();

        /// <summary>
        /// Adds a SKU code with its product id and its net categories
        /// </summary>
        public void Add(string skuCode, string productId, string netCategorys)
        {
            this.productIds[skuCode] = productId;
            this.netCategorys[skuCode] = netCategorys;
        }

        /// <summary>
        /// The item of a SKU code; an unknown SKU throws KeyNotFoundException
        /// </summary>
        public ItemDTO ViewItem(string skuCode)
        {
            ProductDTO product = new ProductDTO();
            product.Id = this.productIds[skuCode];
            ItemDTO item = new ItemDTO();
            item.Product = product;
            return item;
        }

        /// <summary>
        /// The net categories of a SKU code; an unknown SKU throws KeyNotFoundException
        /// </summary>
        public string GetNetCategorys(string skuCode)
        {
            return this.netCategorys[skuCode];
        }
    }
}
