/*
 * Extends an order line with after-sales data: what kind of after-sales action applies, the
 * product code swapped from on an exchange, and a link back to the pre-sale line. The copying
 * constructor seeds a new after-sales line from an existing line.
 */
using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单售后详细信息，对应@OI+@BC
    /// </summary>
    [Serializable()]
    public class OrderDetailAfterSales : OrderDetailInfo
    {
        public OrderDetailAfterSales() { }
        
        /// <summary>
        /// The implicit base() call runs first and gives this line a new, empty OrderInfo; the
        /// source's Order, LineId and SellPrice are not copied. SuitSerial is set through its
        /// property, so a row number of 10000 or -2019 also changes ProductTypeEnumValue. A null
        /// detail throws NullReferenceException on the first read.
        /// </summary>
        public OrderDetailAfterSales(OrderDetailInfo detail)
        {
            this.ProductCode = detail.ProductCode;
            this.ProductName = detail.ProductName;
            this.Size = detail.Size;
            this.Unit = detail.Unit;
            this.OrderAmount = detail.OrderAmount;
            this.SuitCode = detail.SuitCode;
            this.SuitSerial = detail.SuitSerial;
            this.Discount = detail.Discount;
            
        }

        private OrderDetailAfterSalesType afterSalesType;

        /// <summary>
        /// 售后类型
        /// </summary>
        public OrderDetailAfterSalesType AfterSalesType
        {
            get { return afterSalesType; }
            set { afterSalesType = value; }
        }

        private string changeFrom;

        /// <summary>
        /// 换货时的原货号，驱动业务交互
        /// </summary>
        public string ChangeFrom
        {
            get { return changeFrom; }
            set { changeFrom = value; }
        }

        /// <summary>
        /// Defaults to 0 when never set; 0 is the value for lines with no pre-sale line to point
        /// to.
        /// </summary>
        private long originalLineId;

        /// <summary>
        /// 售前订单详细表@BC的ID号 ,不填默认0 ，标示以前的订单。2009-3-16
        /// </summary>
        public long OriginalLineId
        {
            get { return originalLineId; }
            set { originalLineId = value; }
        }
    }
}
