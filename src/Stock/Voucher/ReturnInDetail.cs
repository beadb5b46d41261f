/*
 * One line of a return-receipt voucher. It extends VoucherDetailBase with the return's own data:
 * the suit and position within it, the quantity, the actual selling price and discount, point
 * deductions and additions, the reason, remark, bin location and product status. A parallel group
 * of fields ending in Com describes a compensation item, with its own product, suit, position,
 * quantity and amount. All values are stored as set, and no total is computed here.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 退货入单据详细实体类
    /// </summary>
    public class ReturnInDetail:VoucherDetailBase
    {
        #region properties
        /// <summary>
        /// SuitCode and SuitRowNO together place the line within a suit, the row number giving its
        /// order inside it.
        /// </summary>
        private string suitCode;/// <summary>套装编号</summary>
        /// <summary>
        /// 套装编号
        /// </summary>
        public string SuitCode
        {
            get { return suitCode; }
            set { suitCode = value; }
        }


        private int suitRowNo;/// <summary>套装内顺序号</summary>
        /// <summary>
        /// 套装内顺序号
        /// </summary>
        public int SuitRowNO
        {
            get { return suitRowNo; }
            set { suitRowNo = value; }
        }

        /// <summary>
        /// With SellPrice, the line's value is Amount times SellPrice, for example 2 at 59.5 gives
        /// 119, a product the class leaves to its callers.
        /// </summary>
        private int amount;/// <summary>退货数量</summary>
        /// <summary>
        /// 退货数量
        /// </summary>
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private decimal sellPrice;/// <summary>实际售价</summary>
        /// <summary>
        /// 实际售价
        /// </summary>
        public decimal SellPrice
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        /// <summary>
        /// Stored apart from SellPrice and not applied by the class, so whether SellPrice already
        /// includes it is not decided here.
        /// </summary>
        private decimal discount;/// <summary>折扣</summary>
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }


        /// <summary>
        /// Deducted points are a decimal while PresentPoint is an int, so deductions can carry
        /// fractions that additions cannot.
        /// </summary>
        private decimal cixiu;/// <summary>磁蒜积分扣除</summary>
        /// <summary>
        /// 磁蒜积分扣除
        /// </summary>
        public decimal CiXiu
        {
            get { return cixiu; }
            set { cixiu = value; }
        }

        /// <summary>
        /// The reason id is a string, not an int.
        /// </summary>
        private string reasonID;/// <summary>退货原因ID</summary>
        /// <summary>
        /// 退货原因ID
        /// </summary>
        public string ReasonID
        {
            get { return reasonID; }
            set { reasonID = value; }
        }

        private string remark;/// <summary>备注</summary>
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private string houseCode;/// <summary>库位编码</summary>
        /// <summary>
        /// 库位编码
        /// </summary>
        public string HouseCode
        {
            get { return houseCode; }
            set { houseCode = value; }
        }

        private string productStatus;/// <summary>商品状态</summary>
        /// <summary>
        /// 商品状态
        /// </summary>
        public string ProductStatus
        {
            get { return productStatus; }
            set { productStatus = value; }
        }

        /// <summary>
        /// The fields ending in Com mirror the returned item's product, suit, position, quantity
        /// and price for the compensation item, and stay null or 0 when none is set.
        /// </summary>
        private string productCodeCom;/// <summary>补偿商品编码</summary>
        /// <summary>
        /// 补偿商品编码
        /// </summary>
        public string ProductCodeCom
        {
            get { return productCodeCom; }
            set { productCodeCom = value; }
        }

        private string suitCodeCom;/// <summary>补偿套装编号</summary>
        /// <summary>
        /// 补偿套装编号
        /// </summary>
        public string SuitCodeCom
        {
            get { return suitCodeCom; }
            set { suitCodeCom = value; }
        }

        private int suitRowNoCom;/// <summary>补偿套装内顺序号</summary>
        /// <summary>
        /// 补偿套装内顺序号
        /// </summary>
        public int SuitRowNOCom
        {
            get { return suitRowNoCom; }
            set { suitRowNoCom = value; }
        }

        private int amountCom;/// <summary>补偿数量</summary>
        /// <summary>
        /// 补偿数量
        /// </summary>
        public int AmountCom
        {
            get { return amountCom; }
            set { amountCom = value; }
        }

        private decimal sellPriceCom;/// <summary>补偿金额</summary>
        /// <summary>
        /// 补偿金额
        /// </summary>
        public decimal SellPriceCom
        {
            get { return sellPriceCom; }
            set { sellPriceCom = value; }
        }

        /// <summary>
        /// Points credited for the compensation, independent of PresentPoint and CiXiu.
        /// </summary>
        private int points;/// <summary>补偿累计积分</summary>
        /// <summary>
        /// 补偿累计积分
        /// </summary>
        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        private int presentPoint;/// <summary>磁蒜增加积分</summary>
        /// <summary>
        /// 磁蒜增加积分
        /// </summary>
        public int PresentPoint
        {
            get { return presentPoint; }
            set { presentPoint = value; }
        }

        /// <summary>
        /// A long, so line ids beyond the int range fit.
        /// </summary>
        private long lineId;
        /// <summary>
        /// 行ID
        /// </summary>
        public long LineId
        {
            get { return lineId; }
            set { lineId = value; }
        }
        #endregion 

       
    }
}
