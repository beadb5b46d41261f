/*
 * Tracks one payable term of a contract: which term from the shared dictionary applies, the due
 * date, the amounts due and paid, the collection and approval states, and audit fields. Two status
 * values are each kept twice, as an int and as an enum, and each setter updates its partner so
 * both views agree whichever one is assigned. The unpaid amount and the approval text are computed
 * on each read rather than stored.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 合同支付明细
    /// </summary>
    public class ContractTermDetailInfo
    {
        #region 属性
        private int serialNo;
        /// <summary>
        /// 合同支付明细编号
        /// </summary>
        public int SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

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
        /// Starts as an empty DictInfo, so TermId can be written before Term is assigned.
        /// </summary>
        private DictInfo term = new DictInfo();
        /// <summary>
        /// 合同条款
        /// </summary>
        public DictInfo Term
        {
            get { return term; }
            set { term = value; }
        }
        /// <summary>
        /// Reads 0 when Term is null and ignores writes then. Otherwise it reads and writes Id on
        /// the DictInfo object itself, so if that object is shared, the change shows everywhere it
        /// is used.
        /// </summary>
        public int TermId
        {
            get { return term==null ? 0 : term.Id; }
            set { if(term != null){ term.Id = value; } }
        }

        /// <summary>
        /// Defaults to the creation moment with its time part, since the initializer skips the
        /// date-only setter.
        /// </summary>
        private DateTime shouldPayDate = DateTime.Now;
        /// <summary>
        /// 应付日期
        /// </summary>
        public DateTime ShouldPayDate
        {
            // The round trip through a date string drops the time of day.
            set { shouldPayDate = DateTime.Parse(value.ToString("yyyy-MM-dd")); }
            get { return shouldPayDate; }
        }

        private decimal shouldMoney;
        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal ShouldMoney
        {
            get { return shouldMoney; }
            set 
            {
                // Zero and negative amounts throw; there is no upper bound.
                if (value <= 0) 
                {
                    throw new Exception("费用金额不能小于等于0"); 
                }
                shouldMoney = value;
            }
        }

        /// <summary>
        /// Unchecked. Unpaid subtracts it from ShouldMoney on each read: 1000 due and 300 paid
        /// gives 700, and a payment above the amount due gives a negative result.
        /// </summary>
        private decimal alreadyMoney;
        /// <summary>
        /// 已付费用金额
        /// </summary>
        public decimal AlreadyMoney
        {
            get { return alreadyMoney; }
            set { alreadyMoney = value; }
        }

        /// <summary>
        /// 未付费用金额
        /// </summary>
        public decimal Unpaid { get { return shouldMoney - alreadyMoney;}}

        private int gatheringFlag;
        /// <summary>
        /// 收款标记 0未收款 1已收款
        /// </summary>
        public int GatheringFlag
        {
            get { return gatheringFlag; }
            set 
            { 
                gatheringFlag = value;
                // Parsing the number's text maps the int to the enum value with that number,
                // keeping GatheringEnum in step with the int.
                gatheringEnum = (ContractGatheringFlag)Enum.Parse(typeof(ContractGatheringFlag), value.ToString());              
            }
        }

        private ContractGatheringFlag gatheringEnum;
        /// <summary>
        /// 收款标记
        /// </summary>
        public ContractGatheringFlag GatheringEnum
        {
            set
            {
                gatheringEnum = value;
                // Writes the enum's hash code back into the int field so GatheringFlag follows
                // GatheringEnum; for an enum with an int underlying type, that hash code is its
                // numeric value.
                gatheringFlag = value.GetHashCode();   
            }
            get { return gatheringEnum; }
        }

        private bool isMinus;
        /// <summary>
        /// 费用为冲减
        /// </summary>
        public bool IsMinus
        {
            get { return isMinus; }
            set { isMinus = value; }
        }

        /// <summary>
        /// Nullable, because the voucher number exists only after a payment voucher is recorded.
        /// </summary>
        private int? payInfoSerialNo;
        /// <summary>
        /// 付款凭证号 录入付款凭证后可用
        /// </summary>
        public int? PayInfoSerialNo
        {
            get { return payInfoSerialNo; }
            set { payInfoSerialNo = value; }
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

        private int ratifyFlag;
        /// <summary>
        /// 审核状态 EnumRatifyFlag
        /// </summary>
        public int RatifyFlag
        {
            get { return ratifyFlag; }
            set
            {
                ratifyFlag = value;
                // Same pairing as the collection flag: the int is parsed into EnumRatifyFlag, so
                // RatifyEnum and RatifyText follow it.
                ratifyEnum = (EnumRatifyFlag)Enum.Parse(typeof(EnumRatifyFlag), value.ToString());
            }
        }

        /// <summary>
        /// RatifyText is computed from this field on every read, so it follows whichever of
        /// RatifyFlag or RatifyEnum was set last.
        /// </summary>
        private EnumRatifyFlag ratifyEnum;
        /// <summary>
        /// 审核状态
        /// </summary>        
        public EnumRatifyFlag RatifyEnum 
        {
            set 
            {
                ratifyEnum = value;
                // Keeps RatifyFlag in step through the enum's hash code, as GatheringEnum does.
                ratifyFlag = value.GetHashCode();
            }
            get { return ratifyEnum; } 
        }

        /// <summary>
        /// 审核状态显示值
        /// </summary>
        public string RatifyText { get { return Enums.GetRatifyStatusText(ratifyEnum); } }

        private string comments;
        /// <summary>
        /// 备注
        /// </summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }
        #endregion
    }
}
