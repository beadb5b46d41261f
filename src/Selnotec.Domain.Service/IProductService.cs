namespace Selnotec.Domain.Service
{
    /// <summary>
    /// The product catalogue service.
    /// </summary>
    public interface IProductService
    {
        /// <summary>
        /// The item of a SKU code, with its product
        /// </summary>
        ItemDTO ViewItem(string skuCode);

        /// <summary>
        /// The net categories of a SKU code
        /// </summary>
        string GetNetCategorys(string skuCode);
    }
}
