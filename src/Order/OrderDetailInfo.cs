/*
 * Models one order line: product identity, quantity, unit price and per-unit discount, suit
 * grouping, points, and after-sales and distribution counters. The suit row number, the
 * ProductType string and ProductTypeEnumValue are linked through setters. Setting SuitSerial to
 * one of the two special row numbers changes the product type, and each type setter rewrites the
 * other's backing field. FinalSellPrice, TotalSum, TotalPoints, IsSuitItem and IsPointAward are
 * worked out from the stored fields on each read. Equals and GetHashCode use only product code,
 * normalized suit code and suit row number, so lines match in lists and dictionaries whatever
 * their quantity or price.
 */
using System;
using System.Collections.Generic;
using Selnotec.ERP.Model.Product;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单详细信息，对于@BC:@LS
    /// </summary>
    [Serializable()]
    public class OrderDetailInfo
    {
        /// <summary>
        /// The numeric values match the strings "0", "1" and "2" that the ProductType setter maps
        /// to these members.
        /// </summary>
        public enum ProductTypeEnum
        {
            /// <summary>
            /// 正常商品
            /// </summary>
            Common = 0,

            /// <summary>
            /// 金额+积分商品
            /// </summary>
            MoneyPoint = 1,

            /// <summary>
            /// 积分商品
            /// </summary>
            PointPure = 2
        }

        /// <summary>
        /// 默认的套编码，0
        /// </summary>
        public const string defaultSuitCode = "0";

        /// <summary>
        /// 默认的打折促销时间编码，D开头
        /// </summary>
        public const string MoreBuyMoreDiscountStratChar = "D";

        /// <summary>
        /// 默认的套装行编码，1
        /// </summary>
        public const int defaultSuitRowNo = 1;

        /// <summary>
        /// 既有金额支付又有积分支付的特殊套装行编码
        /// </summary>
        public const int MoneyPointSuitRowNo = 10000;
        
        /// <summary>
        /// 纯积分兑换的特殊套装行编码
        /// </summary>
        public const int AwardSuitRowNo = -2019;

        /// <summary>
        /// Starts null, but the parameterless constructor replaces it, so only the GoodsForOrderDTO
        /// constructor leaves it null.
        /// </summary>
        private OrderInfo order = null;

        private List<PromotionInfo> promotions = new List<PromotionInfo>();

        /// <summary>
        /// "0" marks a line that is not part of a suit; see IsSuitItem.
        /// </summary>
        private string suitCode = defaultSuitCode;

        /// <summary>
        /// The field initializer skips the SuitSerial setter, so the product type is not touched
        /// here and stays Common.
        /// </summary>
        private int suitId = defaultSuitRowNo;

        private string productCode;

        private string productName;

        private string unit;

        private int orderAmount;

        private decimal sellPrice;

        private decimal discount;
        
        private string size;

        private int afterSales;

        private int returnsNum;

        /// <summary>
        /// 配货数目
        /// </summary>
        private int distributeAmount;

        private decimal ciXiu;

        private decimal zhiBan;

        private long lineId;

        private bool isLargess;

        private bool isSpecial;

        private bool isShortInSize;

        /// <summary>
        /// 产品积分
        /// </summary>
        private int points;

        private string salesFlag;

        /// <summary>
        /// Starts as "0" to match the default Common value of productTypeEnumValue. After that, the
        /// two setters keep the pair in step.
        /// </summary>
        private string productType = "0";

        private ProductTypeEnum productTypeEnumValue;

        /// <summary>
        /// 赠品获得的积分
        /// </summary>
        private int presentPoint;

        /// <summary>
        /// 商品所属的代销分类  用于计算仓储管理费
        /// </summary>
        private List<string> saleCategories;

        #region Constructors

        /// <summary>
        /// Creates an empty OrderInfo so that the orderId and formCode constructors can set
        /// order.Id without a null check.
        /// </summary>
        public OrderDetailInfo()
        {
            this.order = new OrderInfo();
        }

        /// <summary>
        /// Does not chain to this(), so Order stays null and OrderAmount is 0. Only the id, name,
        /// unit, size and price come from the DTO.
        /// </summary>
        public OrderDetailInfo(GoodsForOrderDTO goodsDTO)
        {
            if (goodsDTO == null) throw new ArgumentNullException("goodsDTO");
            productCode = goodsDTO.Id;
            productName = goodsDTO.Name;
            unit = goodsDTO.Unit;
            size = goodsDTO.Size;
            sellPrice = goodsDTO.Price;
        }

        /// <summary>
        /// this() first creates an OrderInfo, which the order argument then replaces; a null order
        /// leaves Order null.
        /// </summary>
        public OrderDetailInfo(OrderInfo order, long lineId, string productCode, string productName, string unit, int orderAmount, decimal sellPrice, decimal discount, string size, bool isSpecial, bool isLargess, bool isShortInSize)
            : this()
        {
            this.order = order;
            this.lineId = lineId;
            this.productCode = productCode;
            this.productName = productName;
            this.unit = unit;
            this.orderAmount = orderAmount;
            this.sellPrice = sellPrice;
            this.discount = discount;
            this.size = size;
            this.isSpecial = isSpecial;
            this.isLargess = isLargess;
            this.isShortInSize = isShortInSize;
        }

        /// <summary>
        /// Same as the constructor above, with LineId fixed at 0.
        /// </summary>
        public OrderDetailInfo(OrderInfo order, string productCode, string productName, string unit, int orderAmount, decimal sellPrice, decimal discount, string size, bool isSpecial, bool isLargess, bool isShortInSize)
            : this(order, 0, productCode, productName, unit, orderAmount, sellPrice, discount, size, isSpecial, isLargess, isShortInSize)
        { }


        /// <summary>
        /// Writes suitId straight to the field, bypassing SuitSerial, so passing 10000 or -2019
        /// here leaves ProductTypeEnumValue at Common.
        /// </summary>
        public OrderDetailInfo(long orderId, string productCode, string productName, string unit, int orderAmount, decimal sellPrice, decimal discount, string size, string suitCode, int suitId)
            : this()
        {
            order.Id = orderId;
            this.productCode = productCode;
            this.productName = productName;
            this.unit = unit;
            this.orderAmount = orderAmount;
            this.sellPrice = sellPrice;
            this.discount = discount;
            this.size = size;
            this.suitCode = suitCode;
            this.suitId = suitId;
        }

        /// <summary>
        /// Like the constructor above, and it also sets points and presentPoint; suitRowNo likewise
        /// skips the SuitSerial type switch.
        /// </summary>
        public OrderDetailInfo(long formCode, string productCode, string productName, string unit, int orderAmount, decimal sellPrice, decimal discount, string size, string suitCode, int suitRowNo, int points, int presentPoint)
            : this()
        {
            order.Id = formCode;
            this.productCode = productCode;
            this.productName = productName;
            this.unit = unit;
            this.orderAmount = orderAmount;
            this.sellPrice = sellPrice;
            this.discount = discount;
            this.size = size;
            this.suitCode = suitCode;
            this.suitId = suitRowNo;
            this.points = points;
            this.presentPoint = presentPoint;
        }

        #endregion Constructors

        #region ToString
        /// <summary>
        /// The gift check runs last, so a gift line inside a suit is labelled as a gift. Example:
        /// amount 2, unit "件", name "A", code "P1" on a plain line gives "单品2件A(P1)".
        /// </summary>
        public override string ToString()
        {
            string _prefixInfo = "单品";
            if (IsSuitItem)
                _prefixInfo = "套装商品";
            if (isLargess)
                _prefixInfo = "赠品";
            return string.Format("{4}{0}{1}{2}({3})", orderAmount, unit, productName, productCode, _prefixInfo);
        }
        #endregion ToString

        /// <summary>
        /// 订单信息
        /// </summary>
        public OrderInfo Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        /// <summary>
        /// 货品单价
        /// </summary>
        public decimal SellPrice
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        /// <summary>
        /// 产品大小
        /// </summary>
        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// 售后数量
        /// </summary>
        public int AfterSales
        {
            get { return afterSales; }
            set { afterSales = value; }
        }

        /// <summary>
        /// 退货数目
        /// </summary>
        public int ReturnsNum
        {
            get { return returnsNum; }
            set { returnsNum = value; }
        }

        /// <summary>
        /// 配货数目
        /// </summary>
        public int DistributeAmount
        {
            get { return distributeAmount; }
            set { distributeAmount = value; }
        }

        /// <summary>
        /// 次修费
        /// </summary>
        public decimal CiXiu
        {
            get { return ciXiu; }
            set { ciXiu = value; }
        }

        /// <summary>
        /// 直办费
        /// </summary>
        public decimal ZhiBan
        {
            get { return zhiBan; }
            set { zhiBan = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public long LineId
        {
            get { return lineId; }
            set { lineId = value; }
        }

        /// <summary>
        /// 是赠品
        /// </summary>
        public bool IsLargess
        {
            get { return isLargess; }
            set { isLargess = value; }
        }

        /// <summary>
        /// 是特殊购买产品
        /// </summary>
        public bool IsSpecial
        {
            get { return isSpecial; }
            set { isSpecial = value; }
        }

        /// <summary>
        /// 套装中的行索引，从1开始的序列数
        /// </summary>
        public int SuitSerial
        {
            get { return suitId; }
            // Only the two special row numbers change the type: 10000 gives MoneyPoint and -2019
            // gives PointPure. Any other value leaves the current type as it is and does not reset
            // it to Common.
            set
            {
                suitId = value;
                if (suitId == OrderDetailInfo.MoneyPointSuitRowNo)
                    this.ProductTypeEnumValue = ProductTypeEnum.MoneyPoint;

                if (suitId == OrderDetailInfo.AwardSuitRowNo)
                    this.ProductTypeEnumValue = ProductTypeEnum.PointPure;
            }
        }

        /// <summary>
        /// 套装码
        /// </summary>
        public string SuitCode
        {
            // Reads null or empty as "0", so callers and Equals see one code for lines without a
            // suit. The setter stores the raw value, though.
            get { return string.IsNullOrEmpty(suitCode) ? defaultSuitCode : suitCode; }
            set { this.suitCode = value; }
        }

        /// <summary>
        /// 是否是套装商品项
        /// </summary>
        public bool IsSuitItem
        {
            // A line counts as a suit item only if its code is not null, not empty, not "0" and
            // does not start with "D". Example: "D12" gives false and "S5" gives true.
            get { return !string.IsNullOrEmpty(suitCode) && suitCode != defaultSuitCode && !suitCode.StartsWith(MoreBuyMoreDiscountStratChar); }
        }

        /// <summary>
        /// 传入的套装编码是否是套装
        /// </summary>
        /// <param name="suitCode"></param>
        /// <returns></returns>
        public static bool IsSuit(string suitCode)
        {
            // The same rule as IsSuitItem, applied to a given code.
            return !string.IsNullOrEmpty(suitCode) && suitCode != defaultSuitCode && !suitCode.StartsWith(MoreBuyMoreDiscountStratChar);
        }

        /// <summary>
        /// 是否是纯积分兑换的特殊套装行
        /// </summary>
        public bool IsPointAward
        {
            // Checks only the row number. A line whose ProductType was set to "2" some other way
            // is not reported as a point award.
            get { return suitId == OrderDetailInfo.AwardSuitRowNo; }
        }

        /// <summary>
        /// 正在影响这个商品的促销，如果为空的时候，就代表删除
        /// </summary>
        public List<PromotionInfo> Promotions
        {
            // Can be set to null; the getter then returns null, since no lazy re-creation happens
            // here.
            get { return promotions; }
            set { promotions = value; }
        }

        /// <summary>
        /// 售出单价,计算价格时由订单价格统一计算
        /// </summary>
        public decimal FinalSellPrice
        {
           get{
                // Subtracts the per-unit discount and clamps the result at zero. Example: price
                // 100 and discount 30 give 70; discount 120 gives 0.
                decimal currentPrice = this.sellPrice - this.discount;
                return currentPrice > 0 ? currentPrice : 0;
           }
        }

        public bool IsShortInSize
        {
            get { return isShortInSize; }
            set { isShortInSize = value; }
        }

        /// <summary>
        /// 合计价格
        /// </summary>
        public decimal TotalSum
        {
            get
            {
                // Worked out from FinalSellPrice on each read. Example: 70 × 3 units gives 210.
                return this.FinalSellPrice * this.orderAmount;
            }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string SalesFlag
        {
            get { return salesFlag; }
            set { salesFlag = value; }
        }

        /// <summary>
        /// 产品积分
        /// </summary>
        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        /// <summary>
        /// 产品的总积分
        /// </summary>
        public int TotalPoints
        {
            // Example: 50 points × 3 units gives 150. The multiplication is int, so very large
            // values overflow.
            get { return this.points * this.orderAmount; }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string ProductType
        {
            get { return productType; }

            set
            {
                productType = value;
                // Any string other than "0", "1" or "2" maps to Common, yet ProductType still
                // returns the raw string. For example, "9" reads back as "9" while the enum says
                // Common.
                switch (productType)
                {
                    case "0":
                        this.productTypeEnumValue = ProductTypeEnum.Common;
                        break;
                    case "1":
                        this.productTypeEnumValue = ProductTypeEnum.MoneyPoint;
                        break;
                    case "2":
                        this.productTypeEnumValue = ProductTypeEnum.PointPure;
                        break;
                    default:
                        this.productTypeEnumValue = ProductTypeEnum.Common;
                        break;
                }
            }
        }

        /// <summary>
        /// 商品类型枚举
        /// </summary>
        public ProductTypeEnum ProductTypeEnumValue
        {
            get { return productTypeEnumValue; }
            set
            {
                productTypeEnumValue = value;
                // Writes the productType field rather than the property, so the two setters do not
                // call each other back and forth. Enum values outside the three named members turn
                // into "0".
                switch (productTypeEnumValue)
                {
                    case ProductTypeEnum.Common:
                        this.productType = "0";
                        break;
                    case ProductTypeEnum.MoneyPoint:
                        this.productType = "1";
                        break;
                    case ProductTypeEnum.PointPure:
                        this.productType = "2";
                        break;
                    default:
                        this.productType = "0";
                        break;
                }
            }
        }

        /// <summary>
        /// 赠品获得的积分
        /// </summary>
        public int PresentPoint
        {
            get { return presentPoint; }
            set { presentPoint = value; }
        }

        /// <summary>
        /// 商品所属的代销分类  用于计算仓储管理费
        /// </summary>
        public List<string> SaleCategories
        {
            get
            {
                // Created on first read, so the getter does not return null. Setting null just
                // makes the next read create a new, empty list.
                if (saleCategories == null)
                    saleCategories = new List<string>();
                return saleCategories;
            }
            set { saleCategories = value; }
        }

        /// <summary>
        /// Quantity, price, discount, LineId and product type play no part. Product codes are
        /// compared with string.Equals, so two null codes count as equal.
        /// </summary>
        public bool Equals(OrderDetailInfo detail)
        {
            if (detail == null)
            {
                return false;
            }
            // Lines match on product code, suit code and suit row number. Both sides are compared
            // through SuitCode, which turns a null or empty suit code into "0".
            return string.Equals(this.productCode, detail.ProductCode) && this.SuitCode.Equals(detail.SuitCode) && this.suitId == detail.SuitSerial;
        }

        public override bool Equals(object obj)
        {
            // After the type check, the cast cannot be null, so the typed overload does the
            // comparison.
            if (obj is OrderDetailInfo)
                return this.Equals(obj as OrderDetailInfo);
            else
                return false;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // Built from the same fields that Equals compares, so equal lines share a hash code.
            return HashCode.Combine(this.productCode, this.SuitCode, this.suitId);
        }

        /// <summary>
        /// 健康证明产品编码
        /// </summary>
        private string productId;

        /// <summary>
        /// 健康证明产品编码
        /// </summary>
        public string ProductId
        {
            // Stored apart from ProductCode and not used by Equals or GetHashCode.
            get { return productId; }
            set { productId = value; }
        }

        /// <summary>
        /// 特价类型(SpecialOfferType 2:LimitedTime限时特价 3:Charge收费柜 4:HalfPrice超值半价 5:Refund低价返现 6:AdminCharge行政费 8:SalesActivity(transaction)促销活动（交易流水） 9:SalesActivity(non-transaction)促销活动（非交易流水） 10:GroupBuying团购 11:Ticket电影票 12:ThreeForTwoAtHalfPrice三件商品每件任二件买一送一）
        /// </summary>
        private string specialOfferType;

        /// <summary>
        /// 特价类型(SpecialOfferType 2:LimitedTime限时特价 3:Charge收费柜 4:HalfPrice超值半价 5:Refund低价返现 6:AdminCharge行政费 8:SalesActivity(transaction)促销活动（交易流水） 9:SalesActivity(non-transaction)促销活动（非交易流水） 10:GroupBuying团购 11:Ticket电影票 12:ThreeForTwoAtHalfPrice三件商品每件任二件买一送一）
        /// </summary>
        public string SpecialOfferType
        {
            // Kept as a raw string; nothing here checks it against the listed codes.
            get { return specialOfferType; }
            set { specialOfferType = value; }
        }

    }
}
