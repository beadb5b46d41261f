
/*
 * Pairs an order with a promotion and the order lines that promotion touches. A null Promotion
 * stands for removal, and AfftectedLines can be null.
 */
namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单影响或更改促销实体
    /// </summary>
    public class OrderPromotion
    {
        public OrderPromotion() { }

        /// <summary>
        /// Chains with null affected lines, so readers of AfftectedLines have to handle null.
        /// </summary>
        public OrderPromotion(OrderInfo order, PromotionInfo promotion)
            : this(order, promotion, null) { }

        public OrderPromotion(OrderInfo order, PromotionInfo promotion, int[] affectedLines)
        {
            this.Order = order;
            this.Promotion = promotion;
            // The array is stored as given, not copied.
            this.AfftectedLines = affectedLines;
        }

        /// <summary>
        /// 适用的订单
        /// </summary>
        public OrderInfo Order { get; set; }

        /// <summary>
        /// 适用的促销,为空的时候代表删除
        /// </summary>
        public PromotionInfo Promotion { get; set; }

        /// <summary>
        /// 受影响的行
        /// </summary>
        public int[] AfftectedLines { get; set; }
    }
}
