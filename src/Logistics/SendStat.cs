/*
 * Carries one row of a per-carrier pickup report: the carrier's id and name, how many parcels were
 * picked up against how many needed pickup, the on-time pickup rate and a completion time. Each
 * value is a plain stored field; none is derived from another here.
 */
using System;

namespace Selnotec.ERP.Model.Logistics
{
    /// <summary>
    /// 物流公司揽件统计
    /// </summary>
    public class SendStat
    {
        private int expressCompanyId;
        /// <summary>
        /// 物流供应商Id
        /// </summary>
        public int ExpressCompanyId
        {
            get { return expressCompanyId; }
            set { expressCompanyId = value; }
        }

        private string expressCompanyName;
        /// <summary>
        /// 物流供应商名称
        /// </summary>
        public string ExpressCompanyName
        {
            get { return expressCompanyName; }
            set { expressCompanyName = value; }
        }

        private int actualSendNumber;
        /// <summary>
        /// 实际揽件数量
        /// </summary>
        public int ActualSendNumber
        {
            get { return actualSendNumber; }
            set { actualSendNumber = value; }
        }

        private int needSendNumber;
        /// <summary>
        /// 需要揽件数量
        /// </summary>
        public int NeedSendNumber
        {
            get { return needSendNumber; }
            set { needSendNumber = value; }
        }

        /// <summary>
        /// Stored as given; the class does not compute it from ActualSendNumber and NeedSendNumber,
        /// and does not fix whether it is a fraction or a percentage.
        /// </summary>
        private decimal sendOnTimeRate;
        /// <summary>
        /// 及时揽件进度(截止时间为16:00)
        /// </summary>
        public decimal SendOnTimeRate
        {
            get { return sendOnTimeRate; }
            set { sendOnTimeRate = value; }
        }

        /// <summary>
        /// A TimeSpan, so it holds a time offset rather than a full date.
        /// </summary>
        private TimeSpan finishTime;
        /// <summary>
        /// 完成时间
        /// </summary>
        public TimeSpan FinishTime
        {
            get { return finishTime; }
            set { finishTime = value; }
        }

    }
}
