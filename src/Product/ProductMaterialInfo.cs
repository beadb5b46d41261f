/*
 * Holds one link between a product code prefix and a material code, with an integer quantity and a
 * decimal ratio. It is a plain settable record with no checks and no derived values.
 */
namespace Selnotec.ERP.Model.Product
{
    public class ProductMaterialInfo
    {
        /// <summary>
        /// The prefix is stored as given; nothing here checks it against a full product code.
        /// </summary>
        private string productCodePrefix;
        /// <summary>
        /// 商品编码前缀
        /// </summary>
        public string ProductCodePrefix 
        {
            get { return productCodePrefix; }
            set { productCodePrefix = value; }
        }

        /// <summary>
		/// 物料代码
		/// </summary>
        private string materialCode;
        /// <summary>
        /// 物料代码
        /// </summary>
        public string MaterialCode 
        {
            get { return materialCode; }
            set { materialCode = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private int amount;
        /// <summary>
        /// 数量
        /// </summary>
        public int Amount 
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 比率
        /// </summary>
        private decimal scale;
        /// <summary>
        /// 比率
        /// </summary>
        public decimal Scale 
        {
            // Scale is stored as given; nothing here relates it to Amount or limits its range.
            get { return scale; }
            set { scale = value; }
        }


        /// <summary>
        /// Leaves both strings null and both numbers zero.
        /// </summary>
        public ProductMaterialInfo() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="productCodePrefix">商品编码前缀</param>
        /// <param name="materialCode">物料代码</param>
        /// <param name="amount">数量</param>
        /// <param name="scale">比率</param>
        public ProductMaterialInfo(string productCodePrefix, string materialCode, int amount, decimal scale)
        {
            // Copies the four arguments unchanged, so null codes and zero or negative values are
            // accepted.
            this.productCodePrefix = productCodePrefix;
            this.materialCode = materialCode;
            this.amount = amount;
            this.scale = scale;
        }
    }
}
