using Selnotec.WorkFlow;

namespace Selnotec.ERP.Model.CS
{
    /// <summary>
    /// 工单类型信息类
    /// </summary>
    public class CSWorkCategoryInfo : CategoryBase
    {
    }
}
