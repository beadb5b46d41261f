using System;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 采购单信息类
    /// </summary>
    public class PurchaseDetailInfo
    {
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public PurchaseDetailInfo() { }

        /// <summary>
        /// 带参数构造函数
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="productName"></param>
        /// <param name="unit"></param>
        /// <param name="size"></param>
        /// <param name="amount"></param>
        /// <param name="unitPrice"></param>
        /// <param name="taxRate"></param>
        public PurchaseDetailInfo(string productCode, string productName, string unit, string size, int amount, decimal unitPrice, decimal taxRate)
        {
            // This constructor does not set code, purchaseCode, locationNo or isQuanlity, so they
            // stay null or false.
            this.productCode = productCode;
            this.productName = productName;
            this.unit = unit;
            this.amount = amount;
            this.unitPrice = unitPrice;
            this.taxRate = taxRate;
            this.size = size;
        }

        /// <summary>
        /// 带参数构造函数
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="productName"></param>
        /// <param name="unit"></param>
        /// <param name="size"></param>
        /// <param name="amount"></param>
        /// <param name="unitPrice"></param>
        /// <param name="taxRate"></param>
        /// <param name="code">一般用于记录序号</param>
        public PurchaseDetailInfo(string productCode, string productName, string unit, string size, int amount, decimal unitPrice, decimal taxRate, string code)
            : this(productCode, productName, unit, size, amount, unitPrice, taxRate)
        {
            // Runs after the chained seven-argument constructor, so code is the only extra field
            // set.
            this.code = code;
        }

        /// <summary>
        /// 带参数构造函数
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="purchaseCode"></param>
        /// <param name="locationNo"></param>
        /// <param name="amount"></param>
        /// <param name="isQuanlity"></param>
        public PurchaseDetailInfo(string purchaseCode, string productCode, string locationNo, int amount, bool isQuanlity)
        {
            // Unlike the other constructors, this one takes purchaseCode before productCode. It
            // leaves name, unit, size, unit price, tax rate and code at null or zero.
            this.purchaseCode = purchaseCode;
            this.productCode = productCode;
            this.locationNo = locationNo;
            this.amount = amount;
            this.isQuanlity = isQuanlity;
        }

        #region property

        /// <summary>
        /// 获取或设置商品代码
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }


        /// <summary>
        /// 获取或设置商品名
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// 获取或设置计量单位
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>
        /// 获取或设置数量
        /// </summary>
        public int Amount
        {
            // Stored with no check on sign or zero.
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 获取或设置单价
        /// </summary>
        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        /// <summary>
        /// 获取或设置税率(如17%)
        /// </summary>
        public decimal TaxRate
        {
            // Stored as a fraction, for example 0.17 for 17%, which is what IntTaxRate expects.
            get { return taxRate; }
            set { taxRate = value; }
        }

        /// <summary>
        /// 获取或设置税率的int型
        /// </summary>
        public int IntTaxRate
        {
            // Scales the fractional rate to a whole percent, so 0.17 gives 17. Convert.ToInt32
            // rounds a decimal to the nearest integer with halves to even: 0.125 gives 12 and
            // 0.135 gives 14. A rate beyond int range throws OverflowException.
            get { return Convert.ToInt32(taxRate * 100); }
        }

        /// <summary>
        /// 获取或设置尺码
        /// </summary>
        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// 获取或设置记录序号
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 获取或设置采购单编号
        /// </summary>
        public string PurchaseCode
        {
            get { return purchaseCode; }
            set { purchaseCode = value; }
        }

        /// <summary>
        /// 获取或设置库位号
        /// </summary>
        public string LocationNo
        {
            get { return locationNo; }
            set { locationNo = value; }
        }

        /// <summary>
        /// 获取或设置是否允许质检
        /// </summary>
        public bool IsQuanlity
        {
            get { return isQuanlity; }
            set { isQuanlity = value; }
        }

        #endregion

        #region 变量
        /// <summary>
        /// 商品代码
        /// </summary>
        private string productCode;

        /// <summary>
        /// 商品名
        /// </summary>
        private string productName;

        /// <summary>
        /// 计量单位
        /// </summary>
        private string unit;

        /// <summary>
        /// 数量
        /// </summary>
        private int amount;

        /// <summary>
        /// 单价
        /// </summary>
        private decimal unitPrice;

        /// <summary>
        /// 税率
        /// </summary>
        private decimal taxRate;

        /// <summary>
        /// 尺码
        /// </summary>
        private string size;

        /// <summary>
        /// 记录序号
        /// </summary>
        private string code;

        /// <summary>
        /// 采购单编号
        /// </summary>
        private string purchaseCode;

        /// <summary>
        /// 库位号
        /// </summary>
        private string locationNo;

        /// <summary>
        /// 是否允许质检
        /// </summary>
        private bool isQuanlity;
        #endregion
    }
}
