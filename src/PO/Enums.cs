/*
 * Defines the status codes for purchase contract approval, settlement mode, execution, collection
 * and prepayment, plus a static helper that turns each code into display text. ContractInfo stores
 * approval, settlement and execution state as ints mirrored by these enums, and PrePayDetailInfo
 * does the same with PrePayType. The numeric values here are therefore the values those ints hold.
 */
namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// Values 0 to 2 are the ones ContractInfo.RatifyFlag holds.
    /// </summary>
    public enum EnumRatifyFlag 
    { 
        /// <summary>
        /// 未审批
        /// </summary>
        no = 0,
        /// <summary>
        /// 通过
        /// </summary>
        pass = 1,
        /// <summary>
        /// 否决
        /// </summary>
        deny = 2
    }

    /// <summary>
    /// ContractInfo.BalanceModeText tests only for sum, so stockIn and any other value share one
    /// text.
    /// </summary>
    public enum ContractBalanceMode
    {
        /// <summary>
        /// 按进货分期
        /// </summary>
        stockIn = 0,
        /// <summary>
        /// 按合同金额分期
        /// </summary>
        sum = 1        
    }

    public enum ContractExecuteStatus
    {
        /// <summary>
        /// 未执行
        /// </summary>
        wait = 0,
        /// <summary>
        /// 正在执行
        /// </summary>
        handling = 1,
        /// <summary>
        /// 执行完毕，未付保质金
        /// </summary>
        handled = 2,
        /// <summary>
        /// 执行完毕，已付保质金
        /// </summary>
        pay = 3,
        /// <summary>
        /// 已关闭
        /// </summary>
        closed = 4
    }

    public enum ContractGatheringFlag
    {
        /// <summary>
        /// 待收款
        /// </summary>
        wait = 0,
        /// <summary>
        /// 部分收款
        /// </summary>
        part = 1,
        /// <summary>
        /// 已收款
        /// </summary>
        finish = 2
    }

    /// <summary>
    /// 预付款类型
    /// </summary>
    public enum PrePayType
    {
        pay = 1,  // 支出预付款
        /// <summary>
        /// movedin takes the value after pay, so it is 2. No member has the value 0, which is the
        /// default for a new field of this type.
        /// </summary>
        movedin   // 冲销预付款
    }

    /// <summary>
    /// 枚举显示文本
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// 合同审批状态文本
        /// </summary>
        public static string GetRatifyStatusText(EnumRatifyFlag flag)
        {
            // Every value other than pass and deny, including undefined ones, falls to the default
            // text for not approved.
            switch (flag)
            {
                case EnumRatifyFlag.pass:
                    return "通过";
                case EnumRatifyFlag.deny:
                    return "否决";
                default:
                    return "未审批";
            }
        }

        /// <summary>
        /// 合同执行状态文本
        /// </summary>
        public static string GetExecuteStatusText(ContractExecuteStatus status)
        {
            // Starts empty, so a status outside the five cases returns an empty string instead of
            // throwing.
            string text = string.Empty;
            switch (status)
            {
                case ContractExecuteStatus.handled:
                    text = "执行完毕，未付质保金";
                    break;
                case ContractExecuteStatus.handling:
                    text = "正在执行";
                    break;
                case ContractExecuteStatus.pay:
                    text = "执行完毕，已付质保金";
                    break;
                case ContractExecuteStatus.wait:
                    text = "未执行";
                    break;
                case ContractExecuteStatus.closed:
                    text = "已关闭";
                    break;
            }
            return text;
        }

        /// <summary>
        /// 合同收款状态文本
        /// </summary>
        public static string GetGatheringStatusText(ContractGatheringFlag flag)
        {
            // Only wait and part are tested; finish and any undefined value both show the
            // fully-received text.
            switch (flag)
            {
                case ContractGatheringFlag.wait:
                    return "待收款";
                case ContractGatheringFlag.part:
                    return "部分收款";
                default:
                    return "已收款";
            }
        }

        /// <summary>
        /// 预付款类型名称
        /// </summary>
        public static string GetPrePayTypeName(PrePayType type)
        {
            // Any value other than pay, including the unnamed default 0, is reported as a
            // prepayment write-off.
            return type == PrePayType.pay ? "预付" : "冲减预付";
        }
    }
}
