/*
 * Represents a cheque payment entry against a purchase contract. It records the payment mode, the
 * contract, the cheque number and date, the amounts due and actually paid, and who recorded it. It
 * can be built empty, or with everything except its serial number and record time, which must be
 * set afterwards. PaymodeName is the only derived member, reading the name from the payment-mode
 * dictionary entry.
 */
using System;


namespace Selnotec.ERP.Model.PO {
    /// <summary>
    /// 查询支票信息实体
    /// </summary>
    public class ChequeInfo {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ChequeInfo() {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="paymode">支付方式</param>
        /// <param name="contract">合同</param>
        /// <param name="chequeNo">支票号</param>
        /// <param name="chequeDate">支票日期</param>
        /// <param name="shouldMoney">应付金额</param>
        /// <param name="realMoney">实付金额</param>
        /// <param name="recorder">记录员</param>
        public ChequeInfo(DictInfo paymode, ContractInfo contract, string chequeNo, DateTime chequeDate
            , decimal shouldMoney, decimal realMoney, string recorder) {
            // SerialNo and RecordTime are not parameters, so they stay 0 and DateTime.MinValue
            // until assigned.
            this.paymode = paymode;
            this.contract = contract;
            this.chequeNo = chequeNo;
            this.chequeDate = chequeDate;
            this.shouldMoney = shouldMoney;
            this.realMoney = realMoney;
            this.recorder = recorder;
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// Backs the SerialNo property; the property name drops the cheque prefix.
        /// </summary>
        private int chequeSerialNo;
        /// <summary>
        /// 支票流水号
        /// </summary>
        public int SerialNo {
            get { return chequeSerialNo; }
            set { chequeSerialNo = value; }
        }

        private DictInfo paymode;
        /// <summary>
        /// 支付方式
        /// </summary>
        public DictInfo Paymode {
            get { return paymode; }
            set { paymode = value; }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymodeName {
            // Returns an empty string instead of throwing when no payment mode is set. Otherwise
            // it returns whatever Name the DictInfo holds, which may itself be null.
            get { return paymode == null ? string.Empty : paymode.Name; }
        }

        /// <summary>
        /// Holds a reference to the whole contract object, not just its code.
        /// </summary>
        private ContractInfo contract;
        /// <summary>
        /// 合同
        /// </summary>
        public ContractInfo Contract {
            get { return contract; }
            set { contract = value; }
        }

        private string chequeNo;
        /// <summary>
        /// 支票号
        /// </summary>
        public string ChequeNo {
            get { return chequeNo; }
            set { chequeNo = value; }
        }

        private DateTime chequeDate;
        /// <summary>
        /// 支票日期
        /// </summary>
        public DateTime ChequeDate {
            get { return chequeDate; }
            set { chequeDate = value; }
        }

        /// <summary>
        /// ShouldMoney and RealMoney are stored independently. Nothing here keeps RealMoney at or
        /// below ShouldMoney.
        /// </summary>
        private decimal shouldMoney;
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal ShouldMoney {
            get { return shouldMoney; }
            set { shouldMoney = value; }
        }

        private decimal realMoney;
        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal RealMoney {
            get { return realMoney; }
            set { realMoney = value; }
        }

        private string recorder;
        /// <summary>
        /// 记录员
        /// </summary>
        public string Recorder {
            get { return recorder; }
            set { recorder = value; }
        }

        private DateTime recordTime;
        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime RecordTime {
            get { return recordTime; }
            set { recordTime = value; }
        }
        #endregion
    }
}
