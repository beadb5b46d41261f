using Selnotec.ERP.Model.CS;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// OrderTaskInfo 的摘要说明。
    /// </summary>
    public class OrderTaskInfo : CSWorkInfo
    {
        #region 构造方法

        /// <summary>
        /// 初始化OrderTaskInfo信息
        /// </summary>
        public OrderTaskInfo()
        {
            
        }
        #endregion


        #region 属性

        /// <summary>
        /// 设置警告类型代码
        /// </summary>
        public ExceptionalOrderType TypeID
        {
            // Defaults to setExpressTimeout, whose value is 0.
            set { typeID = value; }
            get { return typeID; }
        }

        /// <summary>
        /// 百分比
        /// </summary>
        public int ExeCount
        {
            // A plain int, and no percentage is computed here.
            get { return exeCount; }
            set { exeCount = value; }
        }

        /// <summary>
        /// 超时个数或未解决个数
        /// </summary>
        public int BackCount
        {
            get { return backCount; }
            set { backCount = value; }
        }
        #endregion

        #region 变量
        /// <summary>
        /// 告警类型代码
        /// 因为给SP传参数要用，所以参数类型要是数值类型
        /// </summary>
        private ExceptionalOrderType typeID;
        /// <summary>
        /// 超时个数或未解决个数
        /// </summary>
        private int exeCount;

        /// <summary>
        /// 首次执行时间超时个数或未解决个数
        /// </summary>
        private int backCount;

        #endregion

        /// <summary>
        /// 订单告警类型
        /// </summary>
        public enum ExceptionalOrderType:int
        {
            /// <summary>
            /// Values are spaced in tens by group and passed to a stored procedure as numbers.
            /// Existing values must stay the same when members are added.
            /// </summary>
            setExpressTimeout = 0,//设定快递超时单
            sendTimeout = 10,//配送超时运单
            changeTimeout = 11,//转换快递超时单
            noStock = 20,//订单台帐超出订单状态未变化
            uncompletePay = 30,//未能完成专业异常订单数
            ExpressTimeOut=40,//快递超时工单
            LogicException=50,//配送问题跟进
            StockDiff=60//出库差异工单
        }

    }
}
