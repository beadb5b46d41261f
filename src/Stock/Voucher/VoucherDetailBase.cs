/*
 * Base for stock voucher detail lines. It holds the voucher ID and the product code, name, unit
 * and size that every line shares, and OtherDetail builds on it. The backing fields are protected,
 * so derived classes can read and write them directly without going through these properties.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 出入库单详细信息基类
    /// </summary>
    public class VoucherDetailBase
    {
        #region VoucherDetailBase 字段
        /// <summary>
        /// 单据编码
        /// </summary>
        protected string voucherID;

        /// <summary>
        /// 商品代码
        /// </summary>
        protected string productCode;

        /// <summary>
        /// 商品名称
        /// </summary>
        protected string productName;

        /// <summary>
        /// 计量单位
        /// </summary>
        protected string unit;

        /// <summary>
        /// 尺码
        /// </summary>
        protected string size;

        #endregion

        /// <summary>
        /// 单据编码
        /// </summary>
        public string VoucherID
        {
            get
            {
                // This returns the protected field, which a derived class may have set directly
                // rather than through this setter.
                return voucherID;
            }
            set
            {
                voucherID = value;
            }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string ProductCode
        {
            get
            {
                // All five values are strings with no default, so they are null until set. Nothing
                // checks that ProductName matches ProductCode.
                return productCode;
            }
            set
            {
                productCode = value;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }

        /// <summary>
        /// 尺码
        /// </summary>
        public string Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
    }
}
