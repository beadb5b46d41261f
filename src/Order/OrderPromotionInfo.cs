namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单促销信息
    /// </summary>
    public class OrderPromotionInfo
    {
        /// <summary>
        /// 序号
        /// </summary>
        private long id;

        /// <summary>
        /// 序号
        /// </summary>
        public long ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        private long formCode;

        /// <summary>
        /// 订单编号
        /// </summary>
        public long FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }

        /// <summary>
        /// 订单明细行号
        /// </summary>
        private long lineId;

        /// <summary>
        /// 订单明细行号
        /// </summary>
        public long LineID
        {
            // Both LineID and FormCode are long, and neither is checked.
            get { return lineId; }
            set { lineId = value; }
        }

        /// <summary>
        /// 促销信息
        /// </summary>
        private PromotionInfo promotion = new PromotionInfo();

        /// <summary>
        /// 促销信息
        /// </summary>
        public PromotionInfo Promotion
        {
            // Starts with a new PromotionInfo, so a fresh instance never returns null here. The
            // setter does accept null.
            get { return promotion; }
            set { promotion = value; }
        }
    }
}
