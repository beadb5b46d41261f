/*
 * Numbered 1 to 4, so default(PriceType), which is 0, matches no member.
 */
namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 价格类型
    /// </summary>
    public enum PriceType
    {
        Freight = 1,
        AdditionalCharge = 2,
        PromotionCarriedForward =3,
        FreightCarriedForward = 4
    }
}
