/*
 * Groups the figures of one stock-shortage report: shortage figures for all, best-selling, and
 * best-selling on-sale products, plus a clearance rate, the total stock of three warehouses, an
 * imbalance rate and in-transfer counts. Each object-valued member starts as a new empty instance,
 * so a report can be filled in member by member.
 */
namespace Selnotec.ERP.Model.Report
{
    public class StockLackReportInfo
    {
        /// <summary>
        /// Set up when the object is made, so AllProductsLack is not null unless a caller sets
        /// null.
        /// </summary>
        private StockLackInfo allProductsLack = new StockLackInfo();

        /// <summary>
        /// 全部商品缺货
        /// </summary>
        public StockLackInfo AllProductsLack
        {
            get { return allProductsLack; }
            set { allProductsLack = value; }
        }

        private StockLackInfo hotProductsLack = new StockLackInfo();

        /// <summary>
        /// 热销商品缺货
        /// </summary>
        public StockLackInfo HotProductsLack
        {
            get { return hotProductsLack; }
            set { hotProductsLack = value; }
        }

        private StockLackInfo hotOnSaleProductsLack = new StockLackInfo();

        /// <summary>
        /// 热销在售产品缺货
        /// </summary>
        public StockLackInfo HotOnSaleProductsLack
        {
            get { return hotOnSaleProductsLack; }
            set { hotOnSaleProductsLack = value; }
        }

        /// <summary>
        /// The percentage-style measures below also start as empty NumberPercentum objects rather
        /// than null.
        /// </summary>
        private NumberPercentum offSales = new NumberPercentum();

        /// <summary>
        /// 清仓率
        /// </summary>
        public NumberPercentum OffSales
        {
            get { return offSales; }
            set { offSales = value; }
        }

        /// <summary>
        /// A plain count with no percentage, defaulting to 0.
        /// </summary>
        private int threeAllInStock;

        /// <summary>
        /// 三仓总库存
        /// </summary>
        public int ThreeAllInStock
        {
            get { return threeAllInStock; }
            set { threeAllInStock = value; }
        }

        private NumberPercentum threeUnbalance = new NumberPercentum();

        /// <summary>
        /// 三仓不平衡率
        /// </summary>
        public NumberPercentum ThreeUnbalance
        {
            get { return threeUnbalance; }
            set { threeUnbalance = value; }
        }

        private NumberPercentum onRedeploy = new NumberPercentum();

        /// <summary>
        /// 在调拨数
        /// </summary>
        public NumberPercentum OnRedeploy
        {
            get { return onRedeploy; }
            set { onRedeploy = value; }
        }

        /// <summary>
        /// Holds value-weighted figures, kept apart from the count-based OnRedeploy above.
        /// </summary>
        private NumberPercentum onRedeployAmount = new NumberPercentum();

        /// <summary>
        /// 在调拨乘以订购量（货值）
        /// </summary>
        public NumberPercentum OnRedeployAmount
        {
            get { return onRedeployAmount; }
            set { onRedeployAmount = value; }
        }
    }
}
