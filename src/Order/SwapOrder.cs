
/*
 * Models an exchange order as an OrderInfo that also keeps the original order, a delivery-notice
 * number, a handover number and how goods come back. CopyShipInfo copies the recipient address and
 * contact fields from another order into this one's ShipInfo.
 */
namespace Selnotec.ERP.Model.Order
{
    public class SwapOrder : OrderInfo
    {
        /// <summary>
        /// Set on its own; CopyShipInfo neither reads nor sets it.
        /// </summary>
        private OrderInfo originalOrder;

        private string noticeId;

        private string acceptId;

        private ReturnWay returnWay;

        /// <summary>
        /// 复制发货信息
        /// </summary>
        public void CopyShipInfo(OrderInfo order)
        {
            // Copies ten address and contact fields only; CountryId, Email, TransferId,
            // TransferWay, delivery timing and the rest are not copied. It reads order.ShipInfo
            // and writes this.ShipInfo, so both must be non-null.
            ShipInfo.Address = order.ShipInfo.Address;
            ShipInfo.Addressee = order.ShipInfo.Addressee;
            ShipInfo.Area = order.ShipInfo.Area;
            ShipInfo.AreaId = order.ShipInfo.AreaId;
            ShipInfo.CallBefore = order.ShipInfo.CallBefore;
            ShipInfo.City = order.ShipInfo.City;
            ShipInfo.MobilePhone = order.ShipInfo.MobilePhone;
            ShipInfo.Phone = order.ShipInfo.Phone;
            ShipInfo.Postalcode = order.ShipInfo.Postalcode;
            ShipInfo.Province = order.ShipInfo.Province;

        }

        /// <summary>
        /// 原订单
        /// </summary>
        public OrderInfo OriginalOrder
        {
            get { return originalOrder; }
            set { originalOrder = value; }
        }

        /// <summary>
        /// 送货通知单号
        /// </summary>
        public string NoticeId
        {
            get { return noticeId; }
            set { noticeId = value; }
        }
        
        /// <summary>
        /// 交接单号
        /// </summary>
        public string AcceptId
        {
            get { return acceptId; }
            set { acceptId = value; }
        }

        /// <summary>
        /// 发货方式
        /// </summary>
        public ReturnWay ReturnWay
        {
            get { return returnWay; }
            set { returnWay = value; }
        }
    }
}
