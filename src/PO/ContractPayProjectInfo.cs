/*
 * Models one planned payment under a contract: the due date, its share of the contract total, the
 * estimated amount, type, mode and delay, plus audit fields. Several setters validate their input
 * and throw a plain Exception with a message, so an out-of-range value fails at the moment it is
 * assigned. The rate is stored once as a fraction and exposed both as a fraction and as a
 * percentage.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 合同支付项
    /// </summary>
    public class ContractPayProjectInfo
    {
        #region 属性
        private ContractInfo contract;
        /// <summary>
        /// 合同
        /// </summary>
        public ContractInfo Contract
        {
            get { return contract; }
            set { contract = value; }
        }

        /// <summary>
        /// Starts at the creation moment including its time of day, because the initializer
        /// bypasses the setter that drops the time.
        /// </summary>
        private DateTime shouldPayDate = DateTime.Now;
        /// <summary>
        /// 应付日期
        /// </summary>
        public DateTime ShouldPayDate
        {
            // Formatting to a date string and parsing it back keeps only the date, so a value at
            // 14:30 is stored as midnight of that day.
            set { shouldPayDate = DateTime.Parse(value.ToString("yyyy-MM-dd")); }
            get { return shouldPayDate; }
        }

        private decimal shouldPayRate;
        /// <summary>
        /// 支付比例
        /// </summary>
        public decimal ShouldPayRate
        {
            // Accepts a fraction in (0, 1]; 0 or less, or anything above 1, throws. Until set, the
            // field reads 0.
            set
            {
                if (value <= 0) { throw new Exception("支付比例不能小于或等于0%");}
                if (value > 1) { throw new Exception("支付比例不能大于100%");}
                shouldPayRate = value;
            }
            get
            {
                return shouldPayRate;
            }
        }

        /// <summary>
        /// 支付比例%
        /// </summary>
        public decimal ShouldPayRate100
        {
            // Percentage view of the same field: setting 30 stores 0.3 and reading gives 30;
            // values outside (0, 100] throw.
            set 
            {
                if (value <= 0) { throw new Exception("支付比例不能小于或等于0%"); }
                if (value > 100) { throw new Exception("支付比例不能大于100%"); }
                shouldPayRate = value / 100;
            }
            get
            {
                return shouldPayRate * 100;
            }
        }

        private decimal shouldPayMoney;
        /// <summary>
        /// 支付估计金额
        /// </summary>
        public decimal ShouldPayMoney
        {
            get { return shouldPayMoney; }
            // Rejects 0 or less. The cap against the contract total applies only when Contract is
            // set and its TotalMoney is positive, so Contract must be assigned first for the cap
            // to take effect. With a total of 1000, setting 1200 throws; with no contract, 1200 is
            // stored.
            set 
            {
                if (value <= 0) { throw new Exception("支付金额不能小于0或等于"); }
                if (contract != null && contract.TotalMoney > 0 && value > contract.TotalMoney) { throw new Exception("支付金额不能大于合同总金额"); }
                shouldPayMoney = value; 
            }
        }

        private string recorder;
        /// <summary>
        /// 录入人
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }

        private DateTime recordTime;
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }

        private string ratifier;
        /// <summary>
        /// 审核人
        /// </summary>
        public string Ratifier
        {
            get { return ratifier; }
            set { ratifier = value; }
        }

        private DateTime? ratifyTime;
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? RatifyTime
        {
            get { return ratifyTime; }
            set { ratifyTime = value; }
        }
        private string comments;
        /// <summary>
        /// 备注
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        /// <summary>
        /// Defaults to 1, the first of the two types listed.
        /// </summary>
        private int payTypeId = 1;
        /// <summary>
        /// 支付类型(1款 2货)
        /// </summary>
        public int PayTypeId
        {
            get { return payTypeId; }
            set { payTypeId = value; }
        }
        private int payAfterDays;
        /// <summary>
        /// 付款延后或提前时间
        /// </summary>
        public int PayAfterDays
        {
            get { return payAfterDays; }
            set
            {  
                // Negative values throw; 0 is allowed.
                if (value < 0) throw new Exception("不能为负数");
                payAfterDays = value;
            }
        }
        /// <summary>
        /// Also defaults to 1; the meaning of each mode id is not defined here.
        /// </summary>
        private int payModeId = 1;

        /// <summary>
        /// 付款方式
        /// </summary>
        public int PayModeId
        {
            get { return payModeId; }
            set { payModeId = value; }
        }
        #endregion

    }
}
