using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 描述信息，对应@RPT
    /// </summary>
    [Serializable()]
    public class OrderShipInfo
    {
        /// <summary>
        /// Backing field paired with sendHouseType; each setter rewrites the other so neither goes
        /// stale.
        /// </summary>
        private int sendHouseSign;

        private SendHouseType sendHouseType;

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string Addressee { get; set; }

        /// <summary>
        /// 收件人国家ID
        /// </summary>
        public string CountryId { get; set; }

        /// <summary>
        /// 收件人所在省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 收件人城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 收件人区县
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// 收件人区县ID
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string Postalcode { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string MobilePhone { get; set; }

        /// <summary>
        /// 收件人Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 发货仓库ID
        /// </summary>
        public string TransferId { get; set; }

        /// <summary>
        /// 配送方式
        /// </summary>
        public string TransferWay { get; set; }

        /// <summary>
        /// 配送前致电收件人
        /// </summary>
        public bool CallBefore { get; set; }

        /// <summary>
        /// 打包时间限制
        /// </summary>
        public string ReceiveTime { get; set; }

        /// <summary>
        /// 是否加急
        /// </summary>
        public bool IsUrgent { get; set; }

        /// <summary>
        /// 下单客户的订单留言
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 包装种类
        /// </summary>
        public bool IsCasing { get; set; }

        /// <summary>
        /// 贺卡留言
        /// </summary>
        public string Words { get; set; }

        /// <summary>
        /// 快递公司
        /// </summary>
        public int ExpressCompanyId { get; set; }

        /// <summary>
        /// 送货标记,如果大于等于7则为宽泛送货
        /// 如果小于7则是具体时间送货
        /// </summary>
        public int SendHouseSign
        {
            // Reads the stored number as given; it is not recomputed from SendHouseType, so both
            // setters must keep the pair aligned.
            get
            {
                return sendHouseSign;
            }
            set
            {
                sendHouseSign = value;
                // The string goes through Enum.Parse, so a number that is not defined in
                // SendHouseType is still accepted and stored as that raw value; a non-numeric
                // string never arises because the source is an int.
                this.sendHouseType = (SendHouseType)Enum.Parse(typeof(SendHouseType), value.ToString());
            }
        }

        /// <summary>
        /// 送货类型
        /// </summary>
        public SendHouseType SendHouseType
        {
            get
            {
                return sendHouseType;
            }
            set
            {
                sendHouseType = value;
                // Keeps the two fields in step: for an int-based enum GetHashCode returns the
                // underlying number, so setting the type also sets the matching sign.
                sendHouseSign = value.GetHashCode();
            }
        }
    }
}
