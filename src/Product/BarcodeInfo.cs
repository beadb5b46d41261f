namespace Selnotec.ERP.Model.Product
{
    /// <summary>
    /// 商品条码信息实体
    /// </summary>
    public class BarcodeInfo
    {
        /// <summary>
        /// 商品代码
        /// </summary>
        private string productCode;
        /// <summary>
        /// 商品代码
        /// </summary>
        public string ProductCode 
        {
            get { return productCode; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string productName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName 
        {
            get { return productName; }
        }

        /// <summary>
        /// 商品尺码 S/M/L/XL
        /// </summary>
        private string productSize;
        /// <summary>
        /// 商品尺码 S/M/L/XL
        /// </summary>
        public string ProductSize 
        {
            get { return productSize; }
        }

        /// <summary>
        /// 商品条码
        /// </summary>
        private string barCode;
        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode 
        {
            get { return barCode; }
        }

        /// <summary>
        /// Leaves every property null, because no setters exist to fill them in afterwards.
        /// </summary>
        public BarcodeInfo() { }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="productCode">商品代码</param>
        /// <param name="productName">商品名称</param>
        /// <param name="productSize">商品尺码</param>
        /// <param name="barCode">商品条码</param>
        public BarcodeInfo(string productCode, string productName, string productSize, string barCode)
        {
            this.productCode = productCode;
            this.productName = productName;
            this.productSize = productSize;
            this.barCode = barCode;
        }
    }
}
