/*
 * Return methods 0 to 2, each with a display Description; the default value 0 is Common.
 */
namespace Selnotec.ERP.Model.Order
{
    using System.ComponentModel;

    public enum ReturnWay
    {
        [Description("一般方式")]
        Common = 0,
        [Description("快捷退换货")]
        Fast = 1,
        [Description("上门退换货")]
        DoorToDoor = 2
    }
}
