/*
 * Order states, each with a Description for display. Declaration order is not numeric order:
 * Printed (2) to OutStock (5) come after SetExpress (12), and -3 is not used, so a range test like
 * status > 1 takes in WaitPay (10) and Printed (2) alike. The default value 0 is Unsure.
 */
namespace Selnotec.ERP.Model.Order
{
    using System.ComponentModel;

    public enum OrderStatus
    {
        [Description("等待系统处理")]
        WaitSys = -7,
        [Description("拒收已入库")]
        Refuse = -6,
        [Description("已作废")]
        Recycle = -5,
        [Description("缺库存")]
        NoStock = -4,
        [Description("待核")]
        Wait = -2,
        [Description("无效")]
        Cancel = -1,
        [Description("等待客服处理")]
        Unsure = 0,
        [Description("有效待分配")]
        Sure = 1,
        [Description("有效待支付")]
        WaitPay = 10,
        [Description("有效待调拨")]
        WaitRedeploy = 11,
        [Description("已分配配送站")]
        SetExpress = 12,
        /// <summary>
        /// Valued 2 though declared after 12.
        /// </summary>
        [Description("已打印")]
        Printed = 2,
        [Description("已配货")]
        Picked = 3,
        [Description("已打包")]
        Packed = 4,
        [Description("已出库")]
        OutStock = 5,
        [Description("已入站")]
        EnterStation = 20,
        [Description("已分配配送员")]
        SetDeliverMan = 21,
        [Description("已出站")]
        OutStation = 22,
        [Description("送达失败")]
        SendFailed = 23,
        [Description("拒收")]
        CustomerRefuse = 24,
        [Description("送达成功")]
        SendSuccess = 25
    }
}
