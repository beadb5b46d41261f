/*
 * One suit line in an order: code, name, id, Price and VPrice, quantity and bonus points, with a
 * back-reference to its OrderInfo. Quantity starts at 1, and SuitSerial reads and writes the
 * suitId field. TotalPresentPoints is stored, not computed: with 50 points and a quantity of 2 it
 * stays 0 until set to 100.
 */
namespace Selnotec.ERP.Model.Order
{
    public class OrderSuitInfo
    {
        private string code;//套装编码
        private string name;//套装名称
        private int suitId;//套装ID,套装类型
        private decimal price;//套装价
        private decimal vprice;//实际价
        private int orderAmount = 1;//数量
        private int presentPoints;//套装购买赠送积分
        private int totalPresentPoints;//套装购买赠送积分总计
        private OrderInfo order;//订单信息

        public OrderSuitInfo(){}
        /// <summary>
        /// The fifth argument goes to VPrice and the sixth to Price, so swapping them at a call
        /// site swaps the two prices without error; points are left at 0.
        /// </summary>
        public OrderSuitInfo(OrderInfo order, string suitCode, string suitName, int suitId, decimal pVprice, decimal pPrice)
        {
            this.order = order;
            code = suitCode;
            name = suitName;
            this.suitId = suitId;
            vprice = pVprice;
            price = pPrice;
        }

        public OrderInfo Order
        {
            get { return order; }
            set { order = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }
        public int SuitSerial
        {
            get { return suitId; }
            set { suitId = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal VPrice
        {
            get { return vprice; }
            set { vprice = value; }
        }

        public int PresentPoints
        {
            get { return presentPoints; }
            set { presentPoints = value; }
        }

        public int TotalPresentPoints
        {
            get { return totalPresentPoints; }
            set { totalPresentPoints = value; }
        }
    }
}
