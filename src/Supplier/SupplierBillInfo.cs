/*
 * Represents a supplier bill: the supplier, type, total, weight, related document, settlement
 * state, settlement contract and time, and voucher number. Type and state are stored as numeric
 * codes. TypeName and StateName turn them into text by scanning two static DictInfo lists that are
 * built on first access and then shared by every instance. The string fields State2 and BillType2
 * sit beside the numeric ones, but neither lookup reads them and the two forms do not update each
 * other.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.Supplier
{
    /// <summary>
    ///  供应商账单类
    /// </summary>
    public class SupplierBillInfo
    {
        #region 属性
        private int billId;        /// <summary>账单ID</summary>
        /// <summary>
        /// 账单ID
        /// </summary>
        public int BillId
        {
            get { return billId; }
            set { billId = value; }
        }
        private int supplierId;        /// <summary>供应商ID</summary>
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierId
        {
            get { return supplierId; }
            set { supplierId = value; }
        }        private short billType;        /// <summary>账单类型</summary>
        /// <summary>
        /// 账单类型
        /// </summary>
        public short BillType
        {
            // A short, widened to int when compared with a DictInfo Id in TypeName.
            get { return billType; }
            set { billType = value; }
        }
        /// <summary>账单类型名</summary>
        public string TypeName
        {
            get
            {
                // A linear scan returns the Name of the first entry whose Id equals billType; no
                // match gives an empty string. Code 10 gives 运费, and any other code gives the
                // empty string.
                foreach (DictInfo d in BillTypes)
                {
                    if (d.Id == billType) { return d.Name; }
                }
                return string.Empty;
            }
        }        private decimal billSum;        /// <summary>账单总额</summary>
        /// <summary>
        /// 账单总额
        /// </summary>
        public decimal BillSum
        {
            get { return billSum; }
            set { billSum = value; }
        }        private string recorder;        /// <summary>录入人</summary>
        /// <summary>
        /// 录入人
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }        private DateTime recordTime;        /// <summary>录入时间</summary>
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }        private string relateBillId;        /// <summary>关联单据号(除了刷新的都是单)</summary>
        /// <summary>
        /// 关联单据号(除了刷新的都是单)
        /// </summary>
        public string RelateBillId
        {
            get { return relateBillId; }
            set { relateBillId = value; }
        }        private decimal weight;        /// <summary>总重量(计量方式为重量时不为0)</summary>
        /// <summary>
        /// 总重量(计量方式为重量时不为0)
        /// </summary>
        public decimal Weight
        {
            // Nothing here ties the weight to the billing method named in the comment.
            get { return weight; }
            set { weight = value; }
        }        private int state;        /// <summary>状态</summary>
        /// <summary>
        /// 状态：未结算[0] 待结算[5] 已结算[10] 
        /// </summary>
        public int State
        {
            // Defaults to 0, which BillStates maps to 未结算, so a new bill reads as unsettled until
            // this changes.
            get { return state; }
            set { state = value; }
        }

        #region 添加 2008-3-3
        /// <summary>
        /// A text copy of the state, not linked to State; setting one leaves the other unchanged.
        /// </summary>
        private string _state2;
        /// <summary>
        /// 状态：未结算[0] 待结算[5] 已结算[10] 
        /// </summary>
        public string State2
        {
            get { return _state2; }
            set { _state2 = value; }
        }

        #endregion 添加 2008-3-3



        /// <summary>状态名</summary>
        public string StateName
        {
            get
            {
                // The same scan over BillStates: state 5 gives 待结算, and 3 gives an empty string.
                foreach (DictInfo d in BillStates)
                {
                    if (d.Id == state) { return d.Name; }
                }
                return string.Empty;
            }
        }
        private string balanceContractCode;
        /// <summary>
        /// 结算合同编号
        /// </summary>
        public string BalanceContractCode
        {
            get { return balanceContractCode; }
            set { balanceContractCode = value; }
        }
        /// <summary>
        /// Nullable, so a bill with no settlement time stays null.
        /// </summary>
        private DateTime? balanceTime;
        /// <summary>
        /// 财务结算时间
        /// </summary>
        public DateTime? BalanceTime
        {
            get { return balanceTime; }
            set { balanceTime = value; }
        }
        private int payInfoSerialNo;
        /// <summary>
        /// 收款凭证号
        /// </summary>
        public int PayInfoSerialNo
        {
            get { return payInfoSerialNo; }
            set { payInfoSerialNo = value; }
        }
        #endregion

        #region 构造函数
        public SupplierBillInfo() { }
        /// <summary>
        /// 以必要属性构造
        /// </summary>
        /// <param name="supplierId">供应商Id</param>
        /// <param name="billType">账单类型</param>
        /// <param name="billSum">账单总额</param>
        /// <param name="recorder">录入人</param>
        /// <param name="relateBillId">关联单据号(除了刷新的都是单)</param>
        /// <param name="weight">总重量(计量方式为重量时不为0)</param>
        public SupplierBillInfo(int supplierId, short billType, decimal billSum, string recorder, string relateBillId, decimal weight)
        {
            // Sets only the six passed fields; BillId, State and the settlement fields keep their
            // defaults, so the new bill starts at state 0.
            this.supplierId = supplierId;this.billType = billType;this.billSum = billSum;this.recorder = recorder;this.relateBillId = relateBillId;this.weight = weight;
        }
        #endregion

        #region 静态成员
        /// <summary>
        /// A static cache shared by all instances; BillStates exposes the list itself, so adding or
        /// changing entries changes StateName for every bill.
        /// </summary>
        private static List<DictInfo> billStates;
        /// <summary>
        /// 账单状态列表
        /// </summary>
        public static List<DictInfo> BillStates
        {
            get
            {
                // Built on the first read; later reads return the same list object.
                if (billStates == null)
                {
                    billStates = new List<DictInfo>(2);
                    billStates.Add(new DictInfo(0, "未结算"));  //未结算
                    billStates.Add(new DictInfo(5, "待结算"));   //待结算
                    billStates.Add(new DictInfo(10, "已结算"));
                }
                return billStates;
            }
        }
        /// <summary>
        /// Holds a single entry, code 10, so TypeName is empty for every other code.
        /// </summary>
        private static List<DictInfo> billTypes;
        /// <summary>
        /// 账单类型列表
        /// </summary>
        public static List<DictInfo> BillTypes
        {
            get
            {
                if (billTypes == null)
                {
                    billTypes = new List<DictInfo>();
                    billTypes.Add(new DictInfo(10, "运费"));
                }
                return billTypes;
            }
        }
        #endregion

        #region 添加2008-2-29
        /// <summary>
        /// The string counterpart of BillType, independent of it.
        /// </summary>
        private string billType2;
        /// <summary>
        /// 账单类型
        /// </summary>
        public string BillType2
        {
            get { return billType2; }
            set { billType2 = value; }
        }
        #endregion 添加2008-2-29
    }
}
