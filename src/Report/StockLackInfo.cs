/*
 * Groups a store out-of-stock summary: a total figure and three regional figures, each a
 * NumberPercentum, plus an integer product count.
 */
namespace Selnotec.ERP.Model.Report
{
    /// <summary>
    /// 门店缺货率统计
    /// </summary>
    public class StockLackInfo
    {
        /// <summary>
        /// Each NumberPercentum field starts as a new instance, so the four getters return non-null
        /// objects unless a setter assigns null.
        /// </summary>
        private NumberPercentum totalLack = new NumberPercentum();

        public NumberPercentum TotalLack
        {
            get { return totalLack; }
            set { totalLack = value; }
        }
        private NumberPercentum bjLack = new NumberPercentum();

        public NumberPercentum BJLack
        {
            get { return bjLack; }
            set { bjLack = value; }
        }
        private NumberPercentum shLack = new NumberPercentum();

        public NumberPercentum SHLack
        {
            get { return shLack; }
            set { shLack = value; }
        }
        private NumberPercentum gzLack = new NumberPercentum();

        public NumberPercentum GZLack
        {
            get { return gzLack; }
            set { gzLack = value; }
        }

        /// <summary>
        /// Products starts at zero and is independent of the four lack figures.
        /// </summary>
        private int products;
        /// <summary>
        /// 上柜款数
        /// </summary>
        public int Products
        {
            get { return products; }
            set { products = value; }
        }
        
    }
}
