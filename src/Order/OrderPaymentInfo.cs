/*
 * Records one payment against an order: amount, payment type, currency, time, operator, bank, the
 * gift card used if any, and flags for whether the row is new or cancelled. The constructor fills
 * only the order, type, comment, operator and new-row flag, so the amount and time are set
 * afterwards.
 */
using System;
using Selnotec.Card;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单支付信息类
    /// </summary>
    [Serializable()]
    public class OrderPaymentInfo
    {
        /// <summary>
        /// Uses the ISO 4217 code "CNY" unless set otherwise.
        /// </summary>
        private string moneyType = "CNY";

        /// <summary>
        /// Leaves PaySum at 0, PayTime at DateTime.MinValue, the bools false and the references
        /// null; MoneyType keeps "CNY".
        /// </summary>
        public OrderPaymentInfo() { 
            
        }

        /// <summary>
        /// PaySum, Card, PayTime, Paybank and IsCanceled are not set here and keep their defaults.
        /// </summary>
        public OrderPaymentInfo(OrderInfo order, string type, string comment, string byPeople, bool isNewRow)
        {
            this.Order = order;
            this.TypeId = type;
            this.Comment = comment;
            this.ByPeople = byPeople;
            this.IsNewRow = isNewRow;
        }

        /// <summary>
        /// 订单详细信息
        /// </summary>
        public OrderInfo Order { get ; set ; }

        /// <summary>
        /// 礼品卡信息
        /// </summary>
        public Selnotec.ERP.Model.GiftCard.GiftCardInfoModel Card { get ; set ; }

        /// <summary>
        /// 支付金额,根据币种支付的金额，注意货币金额是有精度的，例如Yen(日元)不存在分，所以getpaysums，未考虑到多币种情况
        /// </summary>
        public decimal PaySum { get ; set ; }

        /// <summary>
        /// 支付类型
        /// </summary>
        public string TypeId { get ; set ; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get ; set ; }

        /// <summary>
        /// 是否是新的记录，这是作为客户端调用时的判断码，新的情况代表需要增加，旧的情况代表需要更改
        /// </summary>
        public bool IsNewRow { get ; set ; }

        /// <summary>
        /// 是否被取消
        /// </summary>
        public bool IsCanceled { get ; set ; }

        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime PayTime { get ; set ; }

        /// <summary>
        /// 执行人
        /// </summary>
        public string ByPeople { get ; set ; }

        /// <summary>
        /// 充值银行
        /// </summary>
        public string Paybank { get ; set ; }

        /// <summary>
        /// 币种类型
        /// </summary>
        public string MoneyType
        {
            get
            {
                return moneyType;
            }
            set
            {
                moneyType = value;
            }
        }
    }
}
