/*
 * Models a sales order in memory: header fields, detail lines with their suits, promotions,
 * payments, logs and price details, plus an OrderSumInfo holding the money totals and an invoice
 * holder. The constructor links OrderSumInfo back to its order, so setting PackageSum at once
 * rewrites AdditionalSum through SumAdditionalFee. AddDetail and RemoveDetail keep GoodsSum and
 * DiscountSum in step with the line list, while the Clear methods and direct list edits leave
 * those totals untouched. CalculateDetailDiscount and CalculateDetailVipDiscount spread an
 * order-level discount across the lines' per-unit Discount values and push rounding gaps onto
 * chosen lines.
 */
using System;
using System.Collections.Generic;
using Selnotec.ERP.Common;
using Selnotec.ERP.Model.Logistics;
using Selnotec.Common;
using Selnotec.Domain.Service;
using Selnotec.Domain.Core.Cluster;
using Selnotec.Card.DTO;
using Selnotec.Card;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// Status, OrderSource and OrderType each pair an enum field with a numeric code field. Both
    /// setters of a pair write both fields, so after any assignment either side reads back a
    /// matching value.
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// 明细间分隔符
        /// </summary>
        public const string SplitCharDetail = "|";
        /// <summary>
        /// 属性间分隔符
        /// </summary>
        public const string SplitCharDetailProperty = ",";

        /// <summary>
        /// Creates the child objects and lists. It assigns the default source and type through
        /// their properties, so the byte codes start out matching the enums as well.
        /// </summary>
        public OrderInfo()
        {
            this.sumInfo = new OrderSumInfo();
            // PackageSum's setter calls back through this link to rewrite AdditionalSum. Without
            // the link, setting PackageSum would leave AdditionalSum as it was.
            this.sumInfo.Order = this;
            this.ShipInfo = new OrderShipInfo();
            this.InvoiceInfo = new OrderInvoiceInfo();
            this.OperatorInfo = new OrderOperatorInfo();
            this.details = new List<OrderDetailInfo>();
            this.payments = new List<OrderPaymentInfo>();
            this.OrderSource = OrderSource.Callcenter;
            this.OrderType = OrderType.Sales;
        }

        private int _cashonDeliveryType =0;

        public int CashonDeliveryType
        {
            get { return _cashonDeliveryType; }
            set { _cashonDeliveryType = value; }
        }
        

        #region 新加属性

        private string sendCode = null;
        private long prevOrderId = 0;
        private bool isModify = false;
        private bool isFreightFree = false;
        private bool isPointsEqualFreight = false;
        private bool isPointsEqualFreightHistory = false; //运费积分共享专用
        private bool isPointsEqualFreightPre = false; //记录资源预占时点数为1500的订单属性
        private bool containVipMemberAreaProduct=false;  //是否包含vip会员的订单
        private bool isContainVipMemberAreaProductPre = false;  //是否包含vip会员的订单(下单/赠送优惠时的状态)
        private int userLevel;         //用户VIP等级
        private string webSourceUserName;  //非面售的下单人员
        private decimal vipDiscount = 0.00M;


        /// <summary>
        /// True when the status's numeric value is 5, 6, or 20 and above. For example, 6 and 25
        /// give true, while 4 and 19 give false.
        /// </summary>
        public bool IsSentOut
        {
            get
            {
                // For an enum with an int or smaller underlying type, GetHashCode returns the
                // underlying number. This switch therefore tests the numeric status code rather
                // than a named member.
                switch (this.status.GetHashCode())
                {
                    case 5:
                    case 6:
                        return true;
                }

                return this.status.GetHashCode() >= 20;
            }

        }

        /// <summary>
        /// 是否免运费
        /// </summary>
        public bool IsFreightFree
        {
            get { return this.isFreightFree; }
            set { this.isFreightFree = value; }
        }

        /// <summary>
        /// 是否运费积分共享订单
        /// </summary>
        public bool IsPointsEqualFreight
        {
            get { return this.isPointsEqualFreight; }
            set { this.isPointsEqualFreight = value; }
        }

        /// <summary>
        /// 是否运费全免1500积分订单
        /// </summary>
        private bool isPointsEqualFreight1500 = false;//省侧需求
        public bool IsPointsEqualFreight1500
        {
            get { return this.isPointsEqualFreight1500; }
            set { this.isPointsEqualFreight1500 = value; }
        }

        /// <summary>
        /// 是否包含VIP专属商品订单
        /// </summary>
        public bool ContainVipMemberAreaProduct
        {
            get { return this.containVipMemberAreaProduct; }
            set { this.containVipMemberAreaProduct = value; }
        }

        /// <summary>
        /// 是否包含VIP专属商品订单（下单/赠送优惠时的状态）
        /// </summary>
        public bool IsContainVipMemberAreaProductPre
        {
            get { return this.isContainVipMemberAreaProductPre; }
            set { this.isContainVipMemberAreaProductPre = value; }
        }

        /// <summary>
        /// 是否运费积分共享订单(保存当前状态历史数据用）
        /// </summary>
        public bool IsPointsEqualFreightHistory
        {
            get { return this.isPointsEqualFreightHistory; }
            set { this.isPointsEqualFreightHistory = value; }
        }

        /// <summary>
        /// 预占及释放时的积分是否应该占用运费的标识
        /// </summary>
        public bool IsPointsEqualFreightPre
        {
            get { return this.isPointsEqualFreightPre; }
            set { this.isPointsEqualFreightPre = value; }
        }

        /// <summary>
        /// 下单用户VIP级别
        /// </summary>
        public int UserLevel
        {
            get { return this.userLevel; }
            set { this.userLevel = value; }
        }

        /// <summary>
        /// 非面售下单人员
        /// </summary>
        public string WebSourceUserName
        {
            get { return this.webSourceUserName; }
            set { this.webSourceUserName = value; }
        }
        /// <summary>
        /// VIP折扣金额
        /// </summary>
        public decimal VipDiscount
        {
            get { return this.vipDiscount; }
            set { this.vipDiscount = value; }
        }

        #endregion

        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }

        //用户ID
        private int userID;

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        //用户名
        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        //用户姓名
        private string userTrueName;

        public string UserTrueName
        {
            get { return userTrueName; }
            set { userTrueName = value; }
        }

        //录入时间
        private DateTime postTime;

        public DateTime PostTime
        {
            get { return postTime; }
            set { postTime = value; }
        }

        //发货时间
        private DateTime deliverTime;

        public DateTime DeliverTime
        {
            get { return deliverTime; }
            set { deliverTime = value; }
        }

        //订单状态
        private int statusValue;
        private OrderStatus status;
        /// <summary>
        /// Setting the number also sets Status by passing its decimal text to Enum.Parse. A number
        /// that has no named member still parses to that raw value instead of throwing.
        /// </summary>
        public int StatusCode
        {
            get { return this.statusValue; }
            set
            {
                this.statusValue = value;
                this.status = (OrderStatus)Enum.Parse(typeof(OrderStatus), value.ToString());
            }
        }
        public OrderStatus Status
        {
            get { return this.status; }
            set
            {
                this.status = value;
                // Stores the enum's numeric value, so StatusCode reports the same status that was
                // just assigned.
                this.statusValue = value.GetHashCode();
            }
        }

        //支付类型id
        private string paymentTypeId;

        public string PaymentTypeId
        {
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }

        //支付类型
        private string paymentType;

        public string PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        //订单来源
        private OrderSource orderSource;
        private byte orderSourceCode;

        public OrderSource OrderSource
        {
            get { return this.orderSource; }
            set
            {
                this.orderSource = value;
                // The cast keeps OrderSourceCode equal to the enum's numeric value.
                // OrderSourceCode's setter does the reverse through Enum.Parse.
                this.orderSourceCode = (byte)value;
            }
        }
        public byte OrderSourceCode
        {
            get { return this.orderSourceCode; }
            set
            {
                this.orderSourceCode = value;
                // Enum.Parse on the byte's text accepts any value from 0 to 255, whether or not a
                // member has that value.
                this.orderSource = (OrderSource)Enum.Parse(typeof(OrderSource), value.ToString());
            }
        }

        //订单类型
        private OrderType orderType;
        private byte orderTypeCode;

        public OrderType OrderType
        {
            get { return this.orderType; }
            set
            {
                this.orderType = value;
                this.orderTypeCode = (byte)value;
            }
        }

        public byte OrderTypeCode
        {
            get { return this.orderTypeCode; }
            set
            {
                this.orderTypeCode = value;
                this.orderType = (OrderType)Enum.Parse(typeof(OrderType), value.ToString());
            }
        }

        //仓库号
        private string houseCode;

        public string HouseCode
        {
            get { return houseCode; }
            set { houseCode = value; }
        }

        //媒介源
        private string mediaCode;

        public string MediaCode
        {
            get { return mediaCode; }
            set { mediaCode = value; }
        }

        //冻结
        private bool isFreeze;

        public bool IsFreeze
        {
            get { return isFreeze; }
            set { isFreeze = value; }
        }

        //资源预占id
        private long prevOrderID;

        public long PrevOrderID
        {
            get { return prevOrderID; }
            set { prevOrderID = value; }
        }

        //备注
        private string sysRemark;

        public string SysRemark
        {
            get { return sysRemark; }
            set { sysRemark = value; }
        }

        //金额信息
        private readonly OrderSumInfo sumInfo;

        /// <summary>
        /// The property has no setter and its field is readonly. The OrderSumInfo created in the
        /// constructor, with its back link to this order, therefore stays the one this order uses.
        /// </summary>
        public OrderSumInfo SumInfo
        {
            get { return sumInfo; }
        }

        [Obsolete("replaced by TotalPrice")]
        public decimal TotalSum
        {
            // Adds goods, additional fees and freight without subtracting DiscountSum or PaidSum.
            // For example, 100 + 5 + 10 gives 115.
            get { return this.sumInfo != null ? (this.sumInfo.GoodsSum + this.sumInfo.AdditionalSum + this.sumInfo.Freight) : 0; }
        }

        private decimal totalPrice;
        /// <summary>
        /// Computed lazily. While the stored value is 0, each read rebuilds it as GoodsSum plus
        /// every PriceDetails Sum and caches the result. Once the value is nonzero or set
        /// explicitly, later changes to GoodsSum or PriceDetails no longer show until it is set
        /// back to 0.
        /// </summary>
        public decimal TotalPrice
        {
            get
            {
                if (this.totalPrice == 0)
                {
                    this.totalPrice += this.sumInfo != null ? this.sumInfo.GoodsSum : 0;
                    // GoodsSum 100 with price details of 10 and -5 yields 105. Reading
                    // PriceDetails here creates an empty list if none was set.
                    foreach (OrderPriceDetail detail in this.PriceDetails)
                    {
                        this.totalPrice += detail.Sum;
                    }
                }

                return this.totalPrice;
            }
            set { this.totalPrice = value; }
        }

        private decimal totalPoints;

        /// <summary>
        /// 使用积分
        /// </summary>
        public decimal TotalPoints
        {
            get { return this.totalPoints; }
            set { this.totalPoints = value; }
        }

        //未付
        public decimal Unpaid
        {
            // Outstanding amount is goods plus additional fees plus freight, minus PaidSum. For
            // example, 100 + 5 + 10 - 50 gives 65, and an overpayment gives a negative result.
            get { return this.sumInfo != null ? (this.sumInfo.GoodsSum + this.sumInfo.AdditionalSum + this.sumInfo.Freight - this.sumInfo.PaidSum) : 0; }
        }

        //发票信息
        private OrderInvoiceInfo invoiceInfo;

        public OrderInvoiceInfo InvoiceInfo
        {
            get { return invoiceInfo; }
            set { invoiceInfo = value; }
        }

        //发货信息
        private OrderShipInfo shipInfo;

        public OrderShipInfo ShipInfo
        {
            get { return shipInfo; }
            set { shipInfo = value; }
        }

        //操作人信息
        private OrderOperatorInfo operatorInfo;

        public OrderOperatorInfo OperatorInfo
        {
            get { return operatorInfo; }
            set { operatorInfo = value; }
        }

        //订单明细
        private readonly List<OrderDetailInfo> details = new List<OrderDetailInfo>();

        /// <summary>
        /// There is no setter, but the list itself can be changed. Adding or removing lines through
        /// it bypasses the GoodsSum and DiscountSum bookkeeping done by AddDetail and RemoveDetail.
        /// </summary>
        public List<OrderDetailInfo> Details
        {
            get { return this.details; }
        }

        //组合商品信息
        private List<OrderSuitInfo> suits = new List<OrderSuitInfo>();

        public List<OrderSuitInfo> Suits
        {
            get { return suits; }
            set { suits = value; }
        }

        //活动信息
        private List<OrderPromotion> promotions = new List<OrderPromotion>();

        public List<OrderPromotion> Promotions
        {
            get { return promotions; }
            set { promotions = value; }
        }

        //支付信息
        private List<OrderPaymentInfo> payments = new List<OrderPaymentInfo>();

        public List<OrderPaymentInfo> Payments
        {
            get { return payments; }
            set { payments = value; }
        }

        //传输状态
        private int transferStatus;

        public int TransferStatus
        {
            get { return transferStatus; }
            set { transferStatus = value; }
        }

        //重量
        private decimal weight;

        public decimal Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        //物流配送代码
        public string SendCode
        {
            get { return this.sendCode; }
            set { this.sendCode = value; }
        }

        //状态名称
        private string statusName;

        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        //操作日志
        private List<OrderLogInfo> logs = new List<OrderLogInfo>();

        public List<OrderLogInfo> Logs
        {
            get { return logs; }
            set { logs = value; }
        }

        //换货商品
        private List<OrderDetailAfterSales> remainItems;

        public List<OrderDetailAfterSales> RemainItems
        {
            get { return remainItems; }
            set { remainItems = value; }
        }

        //换货组合
        private List<OrderSuitInfo> remainSuits;

        public List<OrderSuitInfo> RemainSuits
        {
            get { return remainSuits; }
            set { remainSuits = value; }
        }

        //财务是否已复核
        public bool IsModify
        {
            get { return isModify; }
            set { isModify = value; }
        }

        private List<OrderPriceDetail> priceDetails;
        public List<OrderPriceDetail> PriceDetails
        {
            // Creates and stores an empty list on the first read after none or null was set, so
            // callers such as TotalPrice can loop over it without a null check.
            get { return this.priceDetails ?? (this.priceDetails = new List<OrderPriceDetail>()); }
            set { this.priceDetails = value; }
        }

        //建议信息
        private List<SuggestionInfo> suggestions;

        public List<SuggestionInfo> Suggestions
        {
            get { return this.suggestions; }
            set { this.suggestions = value; }
        }

        /// <summary>
        /// Overwrites AdditionalSum with PackageSum, discarding any other value it held.
        /// PackageSum's setter calls this on every assignment when an order is linked.
        /// </summary>
        public void SumAdditionalFee()
        {
            if (this.sumInfo != null)
            {
                this.sumInfo.AdditionalSum = this.sumInfo.PackageSum;
            }
        }

        /// <summary>
        /// 添加订单明细并累计货款和折扣额
        /// </summary>
        /// <param name="detail"></param>
        public void AddDetail(OrderDetailInfo detail)
        {
            this.details.Add(detail);
            // GoodsSum grows by the line's TotalSum, and DiscountSum grows by its per-unit
            // Discount times its quantity. A line with Discount 2 and OrderAmount 3 adds 6. The
            // detail must not be null.
            this.SumInfo.GoodsSum += detail.TotalSum;
            this.SumInfo.DiscountSum += detail.Discount * detail.OrderAmount;
        }

        /// <summary>
        /// 移除订单明细并扣减货款和折扣额
        /// </summary>
        /// <param name="index"></param>
        public void RemoveDetail(int index)
        {
            // An index outside the list throws from the indexer before any total changes. The
            // subtraction uses the line's current TotalSum, Discount and OrderAmount. It therefore
            // matches what AddDetail added only if the discount methods or callers have not
            // changed those values since.
            OrderDetailInfo detail = this.details[index];
            // Takes back what AddDetail added to GoodsSum and DiscountSum for this line.
            this.sumInfo.GoodsSum -= detail.TotalSum;
            this.sumInfo.DiscountSum -= detail.Discount * detail.OrderAmount;
            this.details.RemoveAt(index);
        }

        /// <summary>
        /// 是否包含特殊商品
        /// </summary>
        /// <returns></returns>
        public bool ContainsSpecialGoods()
        {
            if (details == null) return false;

            foreach (OrderDetailInfo detail in details)
            {
                if (detail.IsSpecial) return true;
            }

            return false;
        }

        /// <summary>
        /// 转换为VPC DTO对象
        /// </summary>
        /// <returns></returns>
        public IList<ProductOrPCIDDTO> ConvertToProductOrPCIDDTO()
        {
            IList<ProductOrPCIDDTO> vpcList = new List<ProductOrPCIDDTO>();
            // Resolves the product service by name on each call. Each standalone line then makes
            // two service calls: ViewItem for the product id and GetNetCategorys for PCID.
            IProductService productService = ServiceLocator.GetObject<IProductService>("productService");
            ProductOrPCIDDTO vpc;
            foreach (OrderDetailInfo orderDetailInfo in details)
            {
                // Lines that belong to a suit are skipped, so the result has one entry per
                // standalone line, each carrying that line's TotalSum as ProductTotalMoney.
                if (!orderDetailInfo.IsSuitItem)
                {
                    vpc = new ProductOrPCIDDTO();
                    string skuCode = orderDetailInfo.ProductCode;
                    vpc.ProductCode = productService.ViewItem(skuCode).Product.Id;
                    vpc.ProductTotalMoney = orderDetailInfo.TotalSum;
                    vpc.PCID = productService.GetNetCategorys(skuCode);
                    vpcList.Add(vpc);
                }
            }
            return vpcList;
        }

        /// <summary>
        /// 是否包含体验款
        /// </summary>
        /// <returns></returns>
        public bool ContainsExperienceGoods()
        {
            return false;
        }

        #region 加入作废原因提示
        /// <summary>
        /// 获取订单状态描述
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string GetOrderStatusDescription(OrderStatus status)
        {
            // Walks the pairs EnumHelper.GetCachedDictionary returns for OrderStatus. It returns
            // the value whose key equals the status's numeric value as text, for example key "5"
            // for a status of 5. No match yields an empty string.
            foreach (KeyValuePair<string, string> kvp in EnumHelper.GetCachedDictionary(typeof(OrderStatus)))
            {
                if (kvp.Key == status.GetHashCode().ToString())
                    return kvp.Value;
            }

            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 格式化订单明细,用‘|’分隔多条明细，每条明细用“，”分隔属性，返回皮CallCenter修改订单
        /// </summary>
        /// <param name="excludeDetail"></param>
        /// <returns></returns>
        public string FormatDetails(OrderDetailInfo excludeDetail)
        {
            string result = string.Empty;
            if (this.details != null && this.details.Count > 0)
            {
                foreach (OrderDetailInfo detail in this.details)
                {
                    if (!detail.Equals(excludeDetail))
                    {
                        // Format slots 4 and 5 are the two separator constants. Each pass appends
                        // the three properties separated by commas, followed by a trailing '|'.
                        result = string.Format("{0}{1}{5}{2}{5}{3}{4}",
                            result, detail.ProductCode, detail.OrderAmount, detail.LineId, SplitCharDetail, SplitCharDetailProperty);
                    }
                }
            }
            // Drops the separator left after the last line. Removing one character works because
            // SplitCharDetail is a single character.
            if (result.Length > 0) result = result.Substring(0, result.Length - 1);
            return result;
        }

        #region 明细备份住

        /// <summary>
        /// 计算订单明细折扣额
        /// </summary>
        public void CalculateDetailDiscount()
        {
            // Does nothing unless DiscountSum and GoodsSum are both positive. Each line's Discount
            // is overwritten, not added to, so any earlier per-line discount is replaced.
            if (this.SumInfo.DiscountSum == 0
                || this.SumInfo.DiscountSum < 0
                || this.SumInfo.GoodsSum <= 0)
                return;

            // Rate treats GoodsSum as the discounted total over GoodsSum + DiscountSum, rounded to
            // three places with Math.Round's default half-to-even rule. With GoodsSum 20 and
            // DiscountSum 10, Rate is 0.667. A line priced 20 with quantity 1 becomes 13.34
            // (Discount 6.66), and one priced 10 with quantity 1 becomes 6.67 (Discount 3.33),
            // summing to 20.01.
            if (this.details != null && this.details.Count > 0)
            {
                //折扣后的商品总额/原商品总额
                decimal Rate = Math.Round(this.SumInfo.GoodsSum / (this.SumInfo.GoodsSum + this.SumInfo.DiscountSum), 3);
                decimal sum = 0;
                int maxIndex = -1;                  //数量最大的明细索引
                decimal maxAmount = 0;              //数量最大明细的数量
                int minIndex = -1;                  //数量最小的明细索引
                int minAmount = int.MaxValue;       //数量最小明细的数量
                int index = 0;                      //当前明细索引
                //重新计算每款商品的折扣
                foreach (OrderDetailInfo detail in this.details)
                {
                    decimal sellPrice = Math.Round(detail.SellPrice * Rate, 3);
                    detail.Discount = detail.SellPrice - sellPrice;
                    //计算折扣后的总价
                    sum += sellPrice * detail.OrderAmount;
                    //取出数量最大明细的索引
                    if (detail.OrderAmount > maxAmount)
                    {
                        maxAmount = detail.OrderAmount;
                        maxIndex = index;
                    }
                    //取出数量最少明细的索引
                    if (detail.OrderAmount < minAmount)
                    {
                        minAmount = detail.OrderAmount;
                        minIndex = index;
                    }
                    index++;
                }

                // subSum is the rounding gap between GoodsSum and the rebuilt total. In the
                // example, 20 - 20.01 = -0.01.
                decimal subSum = this.SumInfo.GoodsSum - sum;
                decimal discountSumRemain = 0;    //计算剩余的折扣额
                //把单价差额分摊到数量最大的明细上
                if (subSum != 0)
                {
                    // The gap is spread per unit over the line with the largest quantity, or the
                    // first such line on a tie. In the example, the first line's Discount rises by
                    // 0.01 to 6.67, bringing the total back to 20. At least one line needs a
                    // positive OrderAmount for maxIndex to be set.
                    decimal subD = Math.Round(subSum / this.details[maxIndex].OrderAmount, 3);

                    this.details[maxIndex].Discount -= subD;

                    // Holds what rounding subD to three places could not place. A gap of 0.01
                    // spread over 3 units gives subD 0.003 and leaves 0.001 here.
                    discountSumRemain = subSum - subD * this.details[maxIndex].OrderAmount;        //计算剩余的折扣额
                }
                //把剩余的折扣额分摊到数量最少的明细的折扣上
                if (discountSumRemain > 0)
                {
                    // Only a positive remainder is placed, per unit, on the line with the smallest
                    // quantity, or the first such line on a tie. A negative remainder is not
                    // applied, so the total can still differ from GoodsSum by a fraction.
                    this.details[minIndex].Discount -= Math.Round(discountSumRemain / this.details[minIndex].OrderAmount, 3);
                }
            }
        }
        #endregion

        /// <summary>
        /// vip折扣分摊(下单/赠送优惠时)
        /// </summary>
        /// <param name="vipDiscount"></param>
        /// <param name="discount"></param>
        public void CalculateDetailVipDiscount(decimal vipDiscount, decimal discount)
        {
            // The discount argument is the price rate in (0,1], and vipDiscount is the total
            // amount to grant. Zero vipDiscount or zero GoodsSum return quietly. Otherwise the
            // method throws, checked in this order, for a negative amount, a rate of 1 with a
            // positive amount, a rate outside (0,1], or an empty line list.
            if (vipDiscount == 0)
            {
                //vip折扣为0无须计算
                return;
            }

            if (this.SumInfo.GoodsSum == 0)//商品销售价为0不计算
            {
                return;
            }

            if (vipDiscount < 0 || this.SumInfo.GoodsSum < 0)
            {
                throw new Exception("VIP折扣或货款不能小于0");
            }

            if (vipDiscount > 0 && discount == 1)
            {
                throw new Exception("VIP折扣不为0但折扣率为1");
            }

            if (discount <= 0 || discount > 1)
            {
                throw new Exception("VIP折扣率不能小于等于0或大于1");
            }

            if (this.details == null || this.details.Count <= 0)
            {
                throw new Exception("订单明细不能为空");
            }



            decimal vipDiscountCalc = 0;
            decimal allGoodPrice = 0;//所有商品销售价之和
            int goodsCount = 0;//订单内商品数量(去除赠品)
            decimal discountCalc2 = 0;

            foreach (OrderDetailInfo detail in this.details)
            {
                // Lines flagged IsSpecial or IsLargess are left out here and in the second pass.
                // Each eligible unit is priced at FinalSellPrice times the rate, rounded to three
                // places; a price of 33.33 at rate 0.9 gives 29.997, so 3.333 goes into Discount.
                if (!detail.IsSpecial && !detail.IsLargess)//折扣去除赠品和特价商品
                {
                    goodsCount += detail.OrderAmount;
                    decimal sellPrice = Math.Round(detail.FinalSellPrice * discount, 3);
                    decimal discount1 = detail.FinalSellPrice - sellPrice;
                    // Adds to, rather than replaces, whatever Discount the line already carries,
                    // unlike CalculateDetailDiscount.
                    detail.Discount += discount1;

                    vipDiscountCalc += discount1 * detail.OrderAmount;
                    //商品销售价之和(使用抹零的单价)
                    allGoodPrice += detail.FinalSellPrice * detail.OrderAmount;

                }
            }

            // The shortfall between the requested amount and what the rate pass produced. One line
            // of 33.33 with quantity 3 and vipDiscount 10 gives 9.999, leaving 0.001. When the
            // pass meets or exceeds vipDiscount, nothing further changes.
            decimal addDiscount2 = vipDiscount - vipDiscountCalc;
            if (addDiscount2 > 0)
            {
                int minIndex = -1;
                int minAmount = int.MaxValue;
                int index = 0;      //当前明细索引
                foreach (OrderDetailInfo detail in this.details)
                {
                    // Each unit gets a share of the shortfall in proportion to its price over
                    // allGoodPrice, so before rounding the shares over all units add up to the
                    // shortfall. If the eligible lines total zero, the division throws
                    // DivideByZeroException. If no line is eligible, nothing changes and minIndex
                    // stays -1.
                    if (!detail.IsSpecial && !detail.IsLargess)//折扣去除赠品和特价商品
                    {

                        //解决首分配问题
                        decimal adddis = Math.Round((detail.FinalSellPrice / allGoodPrice) * addDiscount2, 3);
                        detail.Discount += adddis;
                        discountCalc2 += adddis * detail.OrderAmount;

                        //取出数量最小明细的索引
                        if (detail.OrderAmount < minAmount)
                        {
                            minAmount = detail.OrderAmount;
                            minIndex = index;
                        }
                    }
                    index++;
                }
                // The remaining rounding gap goes per unit onto the eligible line with the
                // smallest quantity, the first one on a tie, and only when positive and some line
                // is eligible.
                decimal d = addDiscount2 - discountCalc2;

                if (d > 0 && minIndex >= 0)
                {
                    // In the 33.33 by 3 example, the share rounds to 0 and 0.001 / 3 also rounds
                    // to 0, so 0.001 of the VIP amount is never placed on any line.
                    this.details[minIndex].Discount += Math.Round(d / this.details[minIndex].OrderAmount, 3);
                }
            }
        }

        /// <summary>
        /// 清除订单详细里除组合明细以外的(入库单里主单占位商品)
        /// </summary>
        public void ClearDetailsButSuitAndLargess()
        {
            // Keeps only suit items and IsLargess lines and empties promotions. The suits list
            // itself and the SumInfo totals are left unchanged.
            int count = this.details.Count;
            // The index advances only when a line is kept, because RemoveAt shifts the next line
            // into the same slot. count shrinks with the list, so the bound stays in step with it.
            for (int i = 0; i < count; )
            {
                if (!this.details[i].IsSuitItem && !this.details[i].IsLargess)
                {
                    this.details.RemoveAt(i);
                    count--;
                }
                else
                    i++;
            }
            if (this.promotions != null)
                this.promotions.Clear();
        }


        /// <summary>
        /// 清除订单详细里除积分以外的(都需要存到订单表里给ERP展示但不参与运算的数据，金额，会员 亲情号码等。。。)
        /// </summary>
        public void ClearAllButPoints()
        {
            // Keeps only IsPointAward lines and empties suits and promotions. SumInfo totals,
            // payments and price details are not touched.
            int count = this.details.Count;
            for (int i = 0; i < count; )
            {
                if (!this.details[i].IsPointAward)
                {
                    this.details.RemoveAt(i);
                    count--;
                }
                else
                    i++;
            }
            if (this.suits != null)
                this.suits.Clear();

            if (this.promotions != null)
                this.promotions.Clear();
        }

        /// <summary>
        /// 清除订单详细里的所有
        /// </summary>
        public void ClearAll()
        {
            // Empties lines, suits and promotions only. Payments, logs, price details, the cached
            // TotalPrice and all SumInfo amounts stay as they were.
            if (this.details != null) this.details.Clear();
            if (this.suits != null) this.suits.Clear();
            if (this.promotions != null) this.promotions.Clear();

        }
    }


    /// <summary>
    /// Holds an order's amounts. Its only behaviour is that setting PackageSum pushes the value
    /// into AdditionalSum through the linked order's SumAdditionalFee.
    /// </summary>
    public class OrderSumInfo
    {
        private OrderInfo order;

        public OrderInfo Order
        {
            get { return this.order; }
            set { this.order = value; }
        }

        private decimal goodsSum;
        /// <summary>
        /// 货款
        /// </summary>
        public decimal GoodsSum
        {
            get { return this.goodsSum; }
            set { this.goodsSum = value; }
        }

        private decimal paidSum;
        /// <summary>
        /// 已付
        /// </summary>
        public decimal PaidSum
        {
            get { return this.paidSum; }
            set { this.paidSum = value; }
        }

        private decimal freight;
        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight
        {
            get { return this.freight; }
            set { this.freight = value; }
        }

        private decimal additionalSum;
        /// <summary>
        /// 附加费
        /// </summary>
        public decimal AdditionalSum
        {
            get { return this.additionalSum; }
            set { this.additionalSum = value; }
        }

        private decimal packageSum;
        /// <summary>
        /// 包装费
        /// </summary>
        public decimal PackageSum
        {
            get { return this.packageSum; }
            set 
            { 
                this.packageSum = value;
                // With no linked order, AdditionalSum keeps its old value. With one, setting 8
                // replaces an AdditionalSum of 3 with 8. The sum rewritten is the SumInfo of
                // whichever order Order names.
                if (this.order != null) this.order.SumAdditionalFee();
            }
        }

        private decimal uncashSum;

        public decimal UncashSum
        {
            get { return this.uncashSum; }
            set { this.uncashSum = value; }
        }

        private decimal discountSum;
        /// <summary>
        /// 折扣额
        /// </summary>
        public decimal DiscountSum
        {
            get { return this.discountSum; }
            set { this.discountSum = value; }
        }

        private int allPoints;
        /// <summary>
        ///全积分
        /// </summary>
        public int AllPoints
        {
            get { return this.allPoints; }
            set { this.allPoints = value; }
        }

        /// <summary>
        /// 币种
        /// </summary>
        private string moneyType = "CNY"; //默认币种为人民币


        public string MoneyType
        {
            get { return this.moneyType; }
            set { this.moneyType = value; }
        }
    }

    /// <summary>
    /// Holds whether an invoice is wanted, its title and type, and whether it has been issued; it
    /// has no behaviour of its own.
    /// </summary>
    public class OrderInvoiceInfo
    {
        private bool needInvoice;

        /// <summary>
        /// 是否需要发票
        /// </summary>
        public bool NeedInvoice
        {
            get { return this.needInvoice; }
            set { this.needInvoice = value; }
        }

        /// <summary>
        /// 发票抬头
        /// </summary>
        private string title;

        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        /// <summary>
        /// 发票类型
        /// </summary>
        private string type;

        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// 发票是否已开
        /// </summary>
        private bool isInvoiced;

        public bool IsInvoiced
        {
            get { return this.isInvoiced; }
            set { this.isInvoiced = value; }
        }
    }
}
