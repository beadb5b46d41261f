/*
 * Kinds of order line by after-sales origin, fixed at 0 to 3, each with a Description text for
 * display.
 */
namespace Selnotec.ERP.Model.Order
{
    using System.ComponentModel;

    public enum OrderDetailAfterSalesType
    {
        [Description("原订单项目")]
        Original = 0,
        [Description("换货项目")]
        Swap = 1,
        [Description("升级换货项目")]
        Upgrade = 2,
        [Description("加订项目")]
        Appended = 3
    }
}
