/*
 * Holds the data of one gift card: identity, face value, expiry, status, spending limit and amount
 * used, plus yes/no usage rules. Every property reads and writes its private field directly, with
 * no checks or derived values, so any value set is kept as given.
 */
using System;

namespace Selnotec.ERP.Model.GiftCard
{
    /// <summary>
    /// 礼品卡
    /// </summary>
    public class GiftCardInfoModel
    {
        private string type;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string id;

        /// <summary>
        /// 礼品卡号
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Face value as a decimal, so cent amounts are exact. Nothing ties it to MoneyLimit or
        /// UsedMoney.
        /// </summary>
        private decimal denomination;

        /// <summary>
        ///  礼品卡面值
        /// </summary>
        public decimal Denomination
        {
            get { return denomination; }
            set { denomination = value; }
        }
        /// <summary>
        /// Stays DateTime.MinValue until set, because the class never assigns it.
        /// </summary>
        private DateTime validitUntil;

        /// <summary>
        /// 截至日期
        /// </summary>
        public DateTime ValiditUntil
        {
            get { return validitUntil; }
            set { validitUntil = value; }
        }
        private string status;

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string remarks;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        private decimal moneyLimit;

        /// <summary>
        /// 使用上限
        /// </summary>
        public decimal MoneyLimit
        {
            get { return moneyLimit; }
            set { moneyLimit = value; }
        }
        /// <summary>
        /// Nothing keeps this at or below MoneyLimit, so any remaining balance has to be worked out
        /// and checked by the caller.
        /// </summary>
        private decimal usedMoney;

        /// <summary>
        /// 已经使用
        /// </summary>
        public decimal UsedMoney
        {
            get { return usedMoney; }
            set { usedMoney = value; }
        }
        /// <summary>
        /// This and the other bool rules below start as false until set.
        /// </summary>
        private bool isMulti;

        /// <summary>
        /// 是否和其他支付方式同用
        /// </summary>
        public bool IsMulti
        {
            get { return isMulti; }
            set { isMulti = value; }
        }
        private bool allowExp;

        /// <summary>
        /// 是否允许退款
        /// </summary>
        public bool AllowExp
        {
            get { return allowExp; }
            set { allowExp = value; }
        }
        private bool allowSpe;

        /// <summary>
        /// 是否可以跨品牌使用
        /// </summary>
        public bool AllowSpe
        {
            get { return allowSpe; }
            set { allowSpe = value; }
        }
        private bool allowTrans;

        /// <summary>
        /// 是否允许转让
        /// </summary>
        public bool AllowTrans
        {
            get { return allowTrans; }
            set { allowTrans = value; }
        }
    }
}
