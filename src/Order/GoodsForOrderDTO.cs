/*
 * Flat carrier of the product data used when placing an order: identity, name, unit, size, price,
 * total and main-warehouse stock, status, special-offer flag, and incoming purchase quantity and
 * arrival. All members are auto-properties with no logic.
 */
namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 落订单时用的商品信息实体
    /// </summary>
    public class GoodsForOrderDTO
    {
        public string Id { get; set; }
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public string Size { get; set; }
        public decimal Price { get;  set; }
        public int TotalAvailableStock { get; set; }
        public int AvailableStockInMainWarehouse { get; set; }
        public string Status { get; set; }
        public bool IsSpecialOffer { get; set; }
        public string PurchaseArrivalTime { get; set; }
        public int PurchaseNumber { get; set; }
    }

}
