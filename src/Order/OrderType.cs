/*
 * Numbered from 1, so default(OrderType), which is 0, matches no member.
 */
namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderType
    {
        Sales = 1,
        Change = 2,
        ReSend = 3
    }
}
