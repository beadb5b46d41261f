using Selnotec.WorkFlow;

namespace Selnotec.ERP.Model.CS
{
    /// <summary>
    /// 工单日志信息类
    /// </summary>
    public class CSWorkLogInfo : LogBase
    {
        #region 构造函数

        /// <summary>
        /// Leaves deliverTo, operName and title null. Callers fill them through the properties.
        /// </summary>
        public CSWorkLogInfo()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="workID"></param>
        /// <param name="oper"></param>
        /// <param name="actionDesp"></param>
        /// <param name="comment"></param>
        public CSWorkLogInfo(string workID, string oper, string actionDesp, string comment)
            : base(workID, oper, actionDesp, comment)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="workID"></param>
        /// <param name="oper"></param>
        /// <param name="actionDesp"></param>
        /// <param name="comment"></param>
        /// <param name="deliverTo"></param>
        public CSWorkLogInfo(string workID, string oper, string actionDesp, string comment, string deliverTo, string title)
            : base(workID, oper, actionDesp, comment)
        {
            // Neither constructor sets operName, so OperName stays null until assigned through the
            // property.
            this.deliverTo = deliverTo;
            this.title = title;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 下游部门
        /// </summary>
        public string DeliverTo
        {
            get { return deliverTo; }
            set { deliverTo = value; }
        }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperName
        {
            get { return operName; }
            set { operName = value; }
        }

        /// <summary>
        /// 回访主题
        /// </summary>
        public string Title
        {
            // Only the six-argument constructor or this property sets Title. The four-argument
            // constructor leaves it null.
            get { return title; }
            set { title = value; }
        }

        #endregion

        #region 变量

        /// <summary>
        /// 下游部门
        /// </summary>
        private string deliverTo;

        /// <summary>
        /// 操作人姓名
        /// </summary>
        private string operName;

        /// <summary>
        /// 回访主题
        /// </summary>
        private string title;
        #endregion
    }
}
