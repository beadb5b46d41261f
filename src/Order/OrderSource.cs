/*
 * Numbered from 1, so default(OrderSource), which is 0, names no member.
 */
namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单来源类型
    /// </summary>
    public enum OrderSource
    {
        Callcenter = 1,
        Website = 2,
        Grouppurchase = 3
    }
}
