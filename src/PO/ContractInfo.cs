/*
 * Carries a purchase contract with a supplier. It holds the contract's rates, payment and
 * guarantee settings, approval and execution state, and child lists of payment items, order plans,
 * terms, promotions and prepayment records. Three integer codes (BalanceMode, RatifyFlag and
 * ExecuteStatus) are each mirrored by an enum field, and setting either side updates the other.
 * Several rates are stored as fractions and exposed again as percentages through the properties
 * ending in 100 and through IntInTax. Most child lists are created empty on first read, and a
 * plain bool flag beside each list is left for callers to set when they edit that list.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.PO
{
    public class ContractInfo
    {
        #region 私有变量
        string _code;
        int _supplierID;
        string _supplierName;
        decimal _amountTopRate;
        decimal _disCostForQuality;
        decimal _disCostForLate;
        decimal _amountBottomRate;
        decimal totalMoney;
        /// <summary>
        /// Starts at 0, and balanceModeEnum defaults to 0 (stockIn), so the pair agree before
        /// either setter runs.
        /// </summary>
        int balanceMode = 0;
        ContractBalanceMode balanceModeEnum;
        decimal _inTaxRate;
        int _guaranteeDays;
        decimal _guaranteeMoney;
        decimal _prePayMoney;
        int _payAfterDays;
        string _recorder;
        DateTime _recordTime;
        string _factoryId;
        string _factoryName;
        int _categoryCode;
        string _categoryName;
        int _topCategoryCode;
        int _contractPurchaseNumber;
        /// <summary>
        /// 0 matches the enum default no, so a new contract reads as not yet approved.
        /// </summary>
        int ratifyFlag = 0;
        EnumRatifyFlag ratifyEnum;
        string _ratifier;
        DateTime? _ratifyTime;
        /// <summary>
        /// 0 matches the enum default wait, so the int and its mirror agree on a new object.
        /// </summary>
        int excuteStatus = 0;
        ContractExecuteStatus executeStatusEnum;
        bool isPurchaseFinished;
        DateTime? purchaseFinishedDate;
        IList<ContractPayProjectInfo> payProject;
        IList<ContractPurchaseProjectInfo> purchaseProject;
        IList<ContractPurchaseProjectInfo> _purchaseProjectPlan;
        IList<ContractTermDetailInfo> termDetail;
        IList<ContractPromotionInfo> promotions;
        /// <summary>
        /// PrepayDetail is the only list here without lazy creation, so its getter can return null.
        /// </summary>
        IList<PrePayDetailInfo> prepayDetail;
        /// <summary>
        /// These change flags start false and no code in this class sets them. Whoever edits a list
        /// must set the matching flag.
        /// </summary>
        bool payProjectChanged = false;
        bool purchaseProjectChanged = false;
        bool termDetailChanged = false;
        bool promotionsChanged = false;
        decimal prepaySum;
        decimal prepayBalance;
        private string _agreementConpany;
        private decimal _paidSum;
        private decimal _deductionRate;
        private int _contractShowStaus;
        private bool _purchaseProjectPlanChanged = false;
        private int _brandId;

        #endregion
        /// <summary>
        /// 采购计划ID，如果是按计划执行的合同，至少包含一个订货方案
        /// </summary>
        public string PurchasePlanId
        {
            // Nothing in this class ties a plan ID to the contents of PurchaseProject or
            // PurchaseProjectPlan.
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        private string _purchasePlanId;
        /// <summary>
        /// 付款方式
        /// </summary>
        public int PaymentWay {
            get { return _PaymentWay; }
            set { _PaymentWay = value; }
        }
        int _PaymentWay;
        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string PaymentWayName {
            get { return _PaymentWayName; }
            set { _PaymentWayName = value; }
        }
        string _PaymentWayName;
        #region 属性

        /// <summary>
        /// 合同库存状态：0：正常显示；1：隐藏
        /// </summary>
        public int ContractShowStaus
        {
            // Accepts any int. Only 0 and 1 carry the meanings given in the summary.
            get { return _contractShowStaus; }
            set { _contractShowStaus = value; }
        }
        /// <summary>
        /// 合同编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public int SupplierID
        {
            get { return _supplierID; }
            set { _supplierID = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }

        /// <summary>
        /// 品牌Id
        /// </summary>
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        /// <summary>
        /// 给与供应商进货额度上浮比例
        /// </summary>
        public decimal AmountTopRate
        {
            get { return _amountTopRate; }
            set { _amountTopRate = value; }
        }
        /// <summary>
        /// 给与供应商进货额度上浮比例（显示转换后的）
        /// </summary>
        public decimal AmountTopRate100
        {
            get
            {
                // Converts the stored fraction to a whole percentage with Convert.ToInt32, which
                // rounds halves to even. For example, 0.125 gives 12.5 and then 12, while 0.135
                // gives 14, so any detail finer than one percent is lost on reading.
                return Convert.ToInt32(AmountTopRate * 100);
            }
            // Divides by 100 and keeps four decimal places, rounding halves away from zero.
            // Setting 12.345 stores 0.1235, which then reads back as 12, so a round trip is not
            // exact.
            set { AmountTopRate = Math.Round(value / 100, 4, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 对应质量差，违约罚金赔偿
        /// </summary>
        public decimal DisCostForQuality
        {
            get { return _disCostForQuality; }
            set { _disCostForQuality = value; }
        }

        /// <summary>
        /// 对应货期差，违约罚金赔偿
        /// </summary>
        public decimal DisCostForLate
        {
            get { return _disCostForLate; }
            set { _disCostForLate = value; }
        }

        /// <summary>
        /// 给与供应商进货额度下浮比例
        /// </summary>
        public decimal AmountBottomRate
        {
            get { return _amountBottomRate; }
            set { _amountBottomRate = value; }
        }
        /// <summary>
        /// 给与供应商进货额度下浮比例（显示转换后的）
        /// </summary>
        public decimal AmountBottomRate100
        {
            get
            {
                // Same conversion as AmountTopRate100: a stored 0.05 reads back as 5.
                return Convert.ToInt32(AmountBottomRate * 100);
            }
            // Same rounding as the AmountTopRate100 setter: 7.5 stores 0.075.
            set { AmountBottomRate = Math.Round(value / 100, 4, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 金额成本总和
        /// </summary>
        public decimal TotalMoney
        {
            get { return totalMoney; }
            set { totalMoney = value; }
        }


        public int BalanceMode
        {
            get { return balanceMode; }
            set
            {
                balanceMode = value;
                // Enum.Parse on the number's text accepts any int, including one with no named
                // member such as 5. The enum field then holds 5, and BalanceModeText falls to its
                // else branch.
                balanceModeEnum =
                          (ContractBalanceMode)
                          Enum.Parse(typeof(ContractBalanceMode), value.ToString());
            }
        }

        public string BalanceModeText
        {
            get
            {
                // Only sum gets the pay-in-instalments-by-contract-amount text. stockIn and any
                // undefined value show the pay-per-stock-in text.
                if (balanceModeEnum == ContractBalanceMode.sum) return "按合同金额分期支付";
                else return "按进货单支付";
            }
        }
        public ContractBalanceMode BalanceModeEnum
        {
            get { return balanceModeEnum; }
            set
            {
                balanceModeEnum = value;
                // For an int-backed enum, GetHashCode yields the underlying value, so sum gives 1
                // and stockIn gives 0, keeping balanceMode in step.
                balanceMode = value.GetHashCode();
            }
        }

        /// <summary>
        /// 是否包含进项税发票
        /// </summary>
        public decimal InTaxRate
        {
            // A decimal stored as a fraction, like the other rates here, and shown as a whole
            // percentage through IntInTax.
            get { return _inTaxRate; }
            set { _inTaxRate = value; }
        }

        /// <summary>
        /// 是否包含进项税发票 Int
        /// </summary>
        public int IntInTax
        {
            // Same half-to-even rounding as the other percentage getters: a stored 0.17 gives 17.
            get { return Convert.ToInt32(InTaxRate * 100); }
            // The int is widened to decimal before dividing so the fraction survives: 13 becomes
            // 0.13, whereas int division 13 / 100 would give 0.
            set { InTaxRate = Math.Round(Convert.ToDecimal(value) / 100, 4, MidpointRounding.AwayFromZero); }
        }
        /// <summary>
        /// 提供商品质保期（天）
        /// </summary>
        public int GuaranteeDays
        {
            get { return _guaranteeDays; }
            set { _guaranteeDays = value; }
        }

        /// <summary>
        /// 支付质保金额
        /// </summary>
        public decimal GuaranteeMoney
        {
            get { return _guaranteeMoney; }
            set { _guaranteeMoney = value; }
        }

        /// <summary>
        /// 本年预付
        /// </summary>
        public decimal PrePayMoney
        {
            get { return _prePayMoney; }
            set { _prePayMoney = value; }
        }

        /// <summary>
        /// 供应商付款期限 支付N天后付款
        /// </summary>
        public int PayAfterDays
        {
            get { return _payAfterDays; }
            set { _payAfterDays = value; }
        }

        /// <summary>
        /// 合同登记人
        /// </summary>
        public string Recorder
        {
            get { return _recorder; }
            set { _recorder = value; }
        }

        /// <summary>
        /// 合同登记时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return _recordTime; }
            set { _recordTime = value; }
        }

        /// <summary>
        /// 生产商Id
        /// </summary>
        public string FactoryId
        {
            get { return _factoryId; }
            set { _factoryId = value; }
        }

        /// <summary>
        /// 生产商名称
        /// </summary>
        public string FactoryName
        {
            get { return _factoryName; }
            set { _factoryName = value; }
        }

        /// <summary>
        /// 商品大类Id
        /// </summary>
        public int CategoryCode
        {
            get { return _categoryCode; }
            set { _categoryCode = value; }
        }

        /// <summary>
        /// 商品大类名称
        /// </summary>
        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        /// <summary>
        /// 顶级类 Id
        /// </summary>
        public int TopCategoryCode
        {
            get { return _topCategoryCode; }
            set { _topCategoryCode = value; }
        }

        /// <summary>
        /// 商品种类数目
        /// </summary>
        public int ContractPurchaseNumber
        {
            get { return _contractPurchaseNumber; }
            set { _contractPurchaseNumber = value; }
        }

        /// <summary>
        /// 合同审批状态
        /// </summary>
        public int RatifyFlag
        {
            get { return ratifyFlag; }
            set
            {
                ratifyFlag = value;
                // Same Enum.Parse pattern as BalanceMode, so undefined ints such as 7 are accepted
                // without an exception.
                ratifyEnum =
                          (EnumRatifyFlag)
                          Enum.Parse(typeof(EnumRatifyFlag), value.ToString());
            }
        }

        public string RatifyText
        {
            // Reads the enum mirror, so the text follows whichever of RatifyFlag or RatifyEnum was
            // set last. Undefined values show as not approved through the helper's default branch.
            get { return Enums.GetRatifyStatusText(ratifyEnum); }
        }
        public EnumRatifyFlag RatifyEnum
        {
            get { return ratifyEnum; }
            set
            {
                ratifyEnum = value;
                // Keeps ratifyFlag equal to the enum's int value; for example, deny gives 2.
                ratifyFlag = value.GetHashCode();
            }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Ratifier
        {
            get { return _ratifier; }
            set { _ratifier = value; }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime? RatifyTime
        {
            get { return _ratifyTime; }
            set { _ratifyTime = value; }
        }

        /// <summary>
        /// 合同执行状态
        /// </summary>
        public int ExecuteStatus
        {
            get { return excuteStatus; }
            set
            {
                excuteStatus = value;
                // Any int parses, so an undefined status is stored in the enum without error.
                executeStatusEnum =
                          (ContractExecuteStatus)
                          Enum.Parse(typeof(ContractExecuteStatus), value.ToString());
            }
        }

        public string ExecuteText
        {
            // A status outside the five named ones yields an empty string from
            // GetExecuteStatusText.
            get { return Enums.GetExecuteStatusText(executeStatusEnum); }
        }

        public ContractExecuteStatus ExecuteStatusEnum
        {
            get { return executeStatusEnum; }
            set
            {
                executeStatusEnum = value;
                // Stores the enum's int value; for example, handled gives 2 and closed gives 4.
                excuteStatus = value.GetHashCode();
            }
        }



        /// <summary>
        /// 合同采购是否完结
        /// </summary>
        public bool IsPurchaseFinished
        {
            get { return isPurchaseFinished; }
            set { isPurchaseFinished = value; }
        }

        /// <summary>
        /// 合同采购完结日期
        /// </summary>
        public DateTime? PurchaseFinishedDate
        {
            get { return purchaseFinishedDate; }
            set { purchaseFinishedDate = value; }
        }

        /// <summary>
        /// 付款项目
        /// </summary>
        public IList<ContractPayProjectInfo> PayProject
        {
            get 
            {
                // Creates and stores an empty list on first read so callers can add items without
                // a null check. If the setter is later given null, the next read creates a fresh
                // empty list.
                if (payProject == null) payProject = new List<ContractPayProjectInfo>();
                return payProject; 
            }
            set { payProject = value; }
        }

        /// <summary>
        /// 订货方案
        /// </summary>
        public IList<ContractPurchaseProjectInfo> PurchaseProject
        {
            get 
            {
                // Same lazy creation as PayProject; the other lazily created lists below follow
                // the same pattern.
                if (purchaseProject == null) purchaseProject = new List<ContractPurchaseProjectInfo>();
                return purchaseProject; 
            }
            set { purchaseProject = value; }
        }

        /// <summary>
        /// 订货方案Plan中的采购计划子表
        /// </summary>
        public IList<ContractPurchaseProjectInfo> PurchaseProjectPlan
        {
            get
            {
                if (_purchaseProjectPlan == null) _purchaseProjectPlan = new List<ContractPurchaseProjectInfo>();
                return _purchaseProjectPlan;
            }
            set { _purchaseProjectPlan = value; }
        }

        /// <summary>
        /// 合同条款
        /// </summary>
        public IList<ContractTermDetailInfo> TermDetail
        {
            get 
            {
                if (termDetail == null) termDetail = new List<ContractTermDetailInfo>();
                return termDetail; 
            }
            set { termDetail = value; }
        }

        /// <summary>
        /// 促销
        /// </summary>
        public IList<ContractPromotionInfo> Promotions
        {
            get 
            {
                if (promotions == null) promotions = new List<ContractPromotionInfo>();
                return promotions; 
            }
            set { promotions = value; }
        }

        /// <summary>
        /// 预付入冲即支付表
        /// </summary>
        public IList<PrePayDetailInfo> PrepayDetail
        {
            // Unlike the other lists, this getter returns the field as is, so it is null until
            // set.
            get { return prepayDetail; }
            set { prepayDetail = value; }
        }

        /// <summary>
        /// 付款流程是否有修改
        /// </summary>
        public bool PayProjectChanged
        {
            get { return payProjectChanged; }
            set { payProjectChanged = value; }
        }

        /// <summary>
        /// 订货方案是否有修改
        /// </summary>
        public bool PurchaseProjectChanged
        {
            get { return purchaseProjectChanged; }
            set { purchaseProjectChanged = value; }
        }

        /// <summary>
        /// 合同条款是否有修改
        /// </summary>
        public bool TermDetailChanged
        {
            get { return termDetailChanged; }
            set { termDetailChanged = value; }
        }

        /// <summary>
        /// 促销是否有修改
        /// </summary>
        public bool PromotionsChanged
        {
            get { return promotionsChanged; }
            set { promotionsChanged = value; }
        }

        /// <summary>
        /// 预付款总额
        /// </summary>
        public decimal PrepaySum
        {
            // PrepaySum and PrepayBalance are stored values. The class does not compute either one
            // from PrepayDetail.
            get { return prepaySum; }
            set { prepaySum = value; }
        }

        /// <summary>
        /// 预付款余额
        /// </summary>
        public decimal PrepayBalance
        {
            get { return prepayBalance; }
            set { prepayBalance = value; }
        }

        /// <summary>
        /// 履约公司
        /// </summary>
        public string AgreementConpany
        {
            get { return _agreementConpany; }
            set { _agreementConpany = value; }
        }

        /// <summary>
        /// 已经支付的总金额用于预付冲抵货款，避免超额冲减的问题【目前不使用】
        /// </summary>
        public decimal PaidSum
        {
            get { return _paidSum; }
            set { _paidSum = value; }
        }

        /// <summary>
        /// 预付冲抵比
        /// </summary>
        public decimal DeductionRate
        {
            get { return _deductionRate; }
            set { _deductionRate = value; }
        }
        /// <summary>
        /// 预付冲抵比(百分之)
        /// </summary>
        public decimal DeductionRate100
        {
            // Unlike the other percentage getters, this one does not round to an int: a stored
            // 0.3333 reads as 33.3300.
            get { return DeductionRate * 100; }
            // Setting 33.33333 stores 0.3333 after rounding to four places, so the value read back
            // is 33.3300.
            set { DeductionRate = Math.Round(value / 100, 4, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 订货方案Plan是否有修改
        /// </summary>
        public bool PurchaseProjectPlanChanged
        {
            get { return _purchaseProjectPlanChanged; }
            set { _purchaseProjectPlanChanged = value; }
        }

        #endregion
    }

}
