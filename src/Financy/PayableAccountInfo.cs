/*
 * Models one payable-account record tied to a purchase or purchase-return document. It records the
 * payment method, amount, deduction card and payment time, and whether the entry was written off
 * or withdrawn. It can be built empty and filled through setters, or built with every field except
 * PayableId in one call. All properties are plain field-backed accessors with no validation.
 */
using System;

namespace Selnotec.ERP.Model.Financy
{
    /// <summary>
    /// 应付款帐户实体
    /// </summary>
    public class PayableAccountInfo
    {
        /// <summary>
        /// Leaves strings null, amounts 0, both flags false and PaymentTime at DateTime.MinValue.
        /// </summary>
        public PayableAccountInfo()
        { }

        /// <summary>
        /// Sets every field except payableId, which stays 0 until PayableId is assigned.
        /// </summary>
        public PayableAccountInfo(string returnsCode, string paymentTypeID, decimal paymentMoney, string cardNum, DateTime paymentTime, bool isCancel, bool isWithdraw, long formCode)
        {
            this.returnsCode = returnsCode;
            this.paymentTypeID = paymentTypeID;
            this.paymentMoney = paymentMoney;
            this.cardNum = cardNum;
            this.paymentTime = paymentTime;
            this.isCancel = isCancel;
            this.isWithdraw = isWithdraw;
            this.formCode = formCode;


        }


        private int payableId;
        /// <summary>
        /// 应付表ID
        /// </summary>
        public int PayableId
        {
            get { return payableId; }
            set { payableId = value; }
        }

        /// <summary>
        /// A string code, while FormCode holds a separate long number. The two are not tied
        /// together here.
        /// </summary>
        private string returnsCode;
        /// <summary>
        /// 单据编码[进货单编码、进货退单编码]
        /// </summary>
        public string ReturnsCode
        {
            get { return returnsCode; }
            set { returnsCode = value; }
        }

        /// <summary>
        /// Kept as a string rather than a number, so callers must pass the ID in text form.
        /// </summary>
        private string paymentTypeID;
        /// <summary>
        /// 支付方式ID sys_paymode
        /// </summary>
        public string PaymentTypeID
        {
            get { return paymentTypeID; }
            set { paymentTypeID = value; }
        }

        private decimal paymentMoney;
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PaymentMoney
        {
            get { return paymentMoney; }
            set { paymentMoney = value; }
        }

        /// <summary>
        /// May be null or empty when no deduction card was used. Nothing here requires a value.
        /// </summary>
        private string cardNum;
        /// <summary>
        /// 抵扣卡卡号
        /// </summary>
        public string CardNum
        {
            get { return cardNum; }
            set { cardNum = value; }
        }

        private DateTime paymentTime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime PaymentTime
        {
            get { return paymentTime; }
            set { paymentTime = value; }
        }
        /// <summary>
        /// IsCancel and IsWithdraw are independent flags. Nothing in this class stops both from
        /// being true at once.
        /// </summary>
        private bool isCancel;
        /// <summary>
        /// 是否冲销
        /// </summary>
        public bool IsCancel
        {
            get { return isCancel; }
            set { isCancel = value; }
        }
        private bool isWithdraw;
        /// <summary>
        /// 是否撤销
        /// </summary>
        public bool IsWithdraw
        {
            get { return isWithdraw; }
            set { isWithdraw = value; }
        }

        private long formCode;
        /// <summary>
        /// 单号
        /// </summary>
        public long FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }

        private int refundID;
    }
}
