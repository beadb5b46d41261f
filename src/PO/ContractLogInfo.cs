/*
 * Records one change to a purchase contract: the contract code, who made the change and a
 * description of it. LogId and LogTime are assigned after construction. The class can also be
 * built empty and filled entirely through setters.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    public class ContractLogInfo
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ContractLogInfo() { }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="contractCode">合同编码</param>
        /// <param name="oper">操作人</param>
        /// <param name="desp">修改描述</param>
        public ContractLogInfo(string contractCode, string oper, string desp)
        {
            // logId and logTime are not parameters, so they keep 0 and DateTime.MinValue until
            // their setters run.
            this.contractCode = contractCode;
            this.oper = oper;
            this.desp = desp;
        }
        #endregion

        #region 私有变量

        private int logId;
        /// <summary>
        /// 日志ID
        /// </summary>
        public int LogId
        {
            get { return logId; }
            set { logId = value; }
        }

        /// <summary>
        /// A plain string; nothing here checks that it matches an existing ContractInfo.Code.
        /// </summary>
        private string contractCode;
        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractCode
        {
            get { return contractCode; }
            set { contractCode = value; }
        }

        private string oper;
        /// <summary>
        /// 操作人
        /// </summary>
        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }

        private string desp;
        /// <summary>
        /// 修改描述
        /// </summary>
        public string Desp
        {
            get { return desp; }
            set { desp = value; }
        }

        /// <summary>
        /// Not set by either constructor, so it reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime logTime;
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }
        #endregion
    }
}
