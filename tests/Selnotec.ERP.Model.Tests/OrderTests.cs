/*
 * Exercises the order model through its public API: adding and removing lines, and the sums those
 * calls move. It covers spreading the order and VIP discounts over lines with rounding to three
 * decimals, line formatting and clearing, and status code mapping. It also covers conversion to
 * product DTOs through the service locator, and the small side classes for lines, shipping, logs
 * and operators. The expected numbers are traced in the comments, so a change to rounding or to
 * which lines count shows up here.
 */
using System;
using System.Collections.Generic;
using Selnotec.Card.DTO;
using Selnotec.Domain.Core.Cluster;
using Selnotec.Domain.Service;
using Selnotec.ERP.Model.Order;
using Xunit;

namespace Selnotec.ERP.Model.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// Builds a line with the three trailing flags false and size "M", whose name is the code
        /// plus " name"; the ToString and FormatDetails expectations rely on this.
        /// </summary>
        private static OrderDetailInfo Line(OrderInfo order, long lineId, string code, int amount, decimal price, decimal discount)
        {
            return new OrderDetailInfo(order, lineId, code, code + " name", "件", amount, price, discount, "M", false, false, false);
        }

        [Fact]
        public void AddAndRemoveDetailMoveTheOrderSums()
        {
            OrderInfo order = new OrderInfo();
            OrderDetailInfo line = Line(order, 1, "A1", 4, 30m, 2.5m);
            // Points are per piece, so 20 points times 4 pieces gives TotalPoints 80.
            line.Points = 20;
            order.AddDetail(line);
            order.AddDetail(Line(order, 2, "B2", 1, 50m, 0m));

            // The final price is 30 − 2.5 = 27.5, and the total is 4 × 27.5 = 110. GoodsSum 110 +
            // 50 = 160 adds line totals after discount, while DiscountSum 4 × 2.5 = 10 adds the
            // per-piece discount times quantity.
            Assert.Equal(27.5m, line.FinalSellPrice);
            Assert.Equal(110m, line.TotalSum);
            Assert.Equal(80, line.TotalPoints);
            Assert.Equal(160m, order.SumInfo.GoodsSum);
            Assert.Equal(10m, order.SumInfo.DiscountSum);

            // RemoveDetail takes an index and takes that line's share back out of both sums,
            // leaving only B2 with goods 50 and discount 0.
            order.RemoveDetail(0);
            Assert.Equal(50m, order.SumInfo.GoodsSum);
            Assert.Equal(0m, order.SumInfo.DiscountSum);
            Assert.Equal("B2", Assert.Single(order.Details).ProductCode);
        }

        [Fact]
        public void OrderSumRules()
        {
            // A discount above the price (60 on 50) floors the final price at 0 rather than going
            // negative, so the line total is 0 too.
            OrderDetailInfo free = Line(new OrderInfo(), 1, "A1", 2, 50m, 60m);
            Assert.Equal(0m, free.FinalSellPrice);
            Assert.Equal(0m, free.TotalSum);

            OrderInfo order = new OrderInfo();
            order.SumInfo.GoodsSum = 100m;
            order.SumInfo.Freight = 10m;
            order.SumInfo.PaidSum = 120m;
            // Unpaid reads 100 goods + 10 freight − 120 paid = −10, so an overpayment shows as a
            // negative amount.
            Assert.Equal(-10m, order.Unpaid);

            order.PriceDetails.Add(new OrderPriceDetail { Sum = 5m });
            order.PriceDetails.Add(new OrderPriceDetail { Sum = -2m });
            // The two price details add 5 − 2 = 3 to the goods sum of 100, giving 103; the test
            // expects the same 103 after GoodsSum is set to 200.
            Assert.Equal(103m, order.TotalPrice);
            order.SumInfo.GoodsSum = 200m;
            Assert.Equal(103m, order.TotalPrice);

            order.SumInfo.AdditionalSum = 7m;
            order.SumInfo.PackageSum = 3m;
            // Inside an order, AdditionalSum reads back the PackageSum of 3, while a standalone
            // OrderSumInfo keeps the 7 it was given.
            Assert.Equal(3m, order.SumInfo.AdditionalSum);
            OrderSumInfo loose = new OrderSumInfo();
            loose.AdditionalSum = 7m;
            loose.PackageSum = 3m;
            Assert.Equal(7m, loose.AdditionalSum);
        }

        [Fact]
        public void CalculateDetailDiscountSpreadsTheOrderDiscount()
        {
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 2, 100m, 0m));
            order.AddDetail(Line(order, 2, "B2", 1, 50m, 10m));
            order.AddDetail(Line(order, 3, "C3", 1, 30m, 0m));

            // The scarf's own 10 off is replaced by one rate over every line: per piece that is
            // 100 × 0.036 = 3.6, 50 × 0.036 = 1.8 and 30 × 0.036 = 1.08. Together these make 2 ×
            // 3.6 + 1.8 + 1.08 = 10.08, and 0.08 spread over two pieces turns 3.6 into 3.56.
            order.CalculateDetailDiscount();

            // Rate 270 / 280 = 0.964; the 0.08 gap goes onto the two-piece line.
            Assert.Equal(3.56m, order.Details[0].Discount);
            Assert.Equal(1.8m, order.Details[1].Discount);
            Assert.Equal(1.08m, order.Details[2].Discount);
            // The line totals 192.88 + 48.2 + 28.92 still add up to the 270 the order had before
            // the spread.
            Assert.Equal(270m, order.Details[0].TotalSum + order.Details[1].TotalSum + order.Details[2].TotalSum);
        }

        [Fact]
        public void CalculateDetailDiscountRules()
        {
            // The 0.001 left after the largest line is taken off the smallest line's discount.
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 2, 5m, 0m));
            order.AddDetail(Line(order, 2, "B2", 1, 3m, 1m));
            // Goods of 13 against totals of 12 give a rate of 0.923, so the discounts are 5 ×
            // 0.077 = 0.385 and 3 × 0.077 = 0.231 per piece. Together 2 × 0.385 + 0.231 = 1.001,
            // one thousandth over the order discount of 1.
            order.CalculateDetailDiscount();
            Assert.Equal(0.385m, order.Details[0].Discount);
            Assert.Equal(0.230m, order.Details[1].Discount);
            // The totals 2 × 4.615 + 2.77 = 12 show the correction keeps the order total.
            Assert.Equal(12m, order.Details[0].TotalSum + order.Details[1].TotalSum);

            // No order discount: the lines keep theirs.
            OrderInfo plain = new OrderInfo();
            plain.AddDetail(Line(plain, 1, "A1", 2, 5m, 0m));
            plain.CalculateDetailDiscount();
            Assert.Equal(0m, plain.Details[0].Discount);
        }

        [Fact]
        public void CalculateDetailVipDiscountSkipsSpecialAndLargess()
        {
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 1, 100m, 0m));
            order.AddDetail(Line(order, 2, "B2", 2, 50m, 0m));
            OrderDetailInfo special = Line(order, 3, "C3", 1, 40m, 0m);
            special.IsSpecial = true;
            order.AddDetail(special);
            OrderDetailInfo largess = Line(order, 4, "D4", 1, 20m, 0m);
            largess.IsLargess = true;
            order.AddDetail(largess);

            // The 40 is spread over the 200 of ordinary goods (100 + 2 × 50), leaving out the
            // special 40 and the largess 20. At 40 / 200 = 0.2 of the price, that is 20 off the
            // first line and 10 per piece on the second, 20 + 2 × 10 = 40.
            order.CalculateDetailVipDiscount(40m, 0.9m);

            Assert.Equal(20m, order.Details[0].Discount);
            Assert.Equal(10m, order.Details[1].Discount);
            Assert.Equal(0m, special.Discount);
            Assert.Equal(0m, largess.Discount);
        }

        [Fact]
        public void CalculateDetailVipDiscountRules()
        {
            // The rounding gap goes onto the first line with the smallest quantity.
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 1, 10m, 0m));
            order.AddDetail(Line(order, 2, "B2", 1, 10m, 0m));
            order.AddDetail(Line(order, 3, "C3", 1, 10m, 0m));
            // 1 over 30 of goods is 0.0333, rounded to 0.333 per line for 0.999 in all; the
            // missing 0.001 lands on the first of the three one-piece lines.
            order.CalculateDetailVipDiscount(1m, 0.99m);
            Assert.Equal(0.334m, order.Details[0].Discount);
            Assert.Equal(0.333m, order.Details[1].Discount);
            Assert.Equal(0.333m, order.Details[2].Discount);

            // Nothing to spread returns quietly, before the rate is checked.
            order.CalculateDetailVipDiscount(0m, 5m);
            // An empty order with a zero goods sum returns quietly despite a non-zero amount,
            // while the empty order below, with a goods sum of 100, throws.
            new OrderInfo().CalculateDetailVipDiscount(5m, 5m);

            // A negative amount, a non-zero amount with a rate of exactly 1, and a rate outside
            // (0, 1] each throw a plain Exception with its own message, matched exactly. Rate 1
            // has its own message because it lies inside the allowed range.
            Assert.Equal("VIP折扣或货款不能小于0", Assert.Throws<Exception>(() => order.CalculateDetailVipDiscount(-1m, 0.9m)).Message);
            Assert.Equal("VIP折扣不为0但折扣率为1", Assert.Throws<Exception>(() => order.CalculateDetailVipDiscount(1m, 1m)).Message);
            Assert.Equal("VIP折扣率不能小于等于0或大于1", Assert.Throws<Exception>(() => order.CalculateDetailVipDiscount(1m, 1.2m)).Message);
            Assert.Equal("VIP折扣率不能小于等于0或大于1", Assert.Throws<Exception>(() => order.CalculateDetailVipDiscount(1m, 0m)).Message);
            OrderInfo empty = new OrderInfo();
            empty.SumInfo.GoodsSum = 100m;
            Assert.Equal("订单明细不能为空", Assert.Throws<Exception>(() => empty.CalculateDetailVipDiscount(1m, 0.9m)).Message);

            // Only special and largess lines: nothing takes the VIP amount.
            OrderInfo special = new OrderInfo();
            special.AddDetail(Line(special, 1, "A1", 1, 10m, 0m));
            special.Details[0].IsSpecial = true;
            // The call neither throws nor changes the line, even though no line can take the
            // amount.
            special.CalculateDetailVipDiscount(1m, 0.9m);
            Assert.Equal(0m, special.Details[0].Discount);
        }

        [Fact]
        public void FormatDetailsLeavesOutTheEqualLine()
        {
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 7, "A1", 2, 10m, 0m));
            order.AddDetail(Line(order, 8, "B2", 1, 10m, 0m));

            // Each line is written as code, quantity and line id joined by commas, and the lines
            // are joined by "|".
            Assert.Equal("A1,2,7|B2,1,8", order.FormatDetails(null));
            // The line passed in is left out where it equals a detail, and B2 matches by product
            // code although its id, quantity and price differ.
            Assert.Equal("A1,2,7", order.FormatDetails(Line(order, 99, "B2", 5, 1m, 0m)));
            // An order with no lines gives an empty string.
            Assert.Equal(string.Empty, new OrderInfo().FormatDetails(null));
        }

        [Fact]
        public void ClearingKeepsLinesByRule()
        {
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 1, 10m, 0m));
            OrderDetailInfo suit = Line(order, 2, "S2", 1, 10m, 0m);
            suit.SuitCode = "T1";
            order.AddDetail(suit);
            OrderDetailInfo largess = Line(order, 3, "L3", 1, 10m, 0m);
            largess.IsLargess = true;
            order.AddDetail(largess);
            OrderDetailInfo award = Line(order, 4, "P4", 1, 10m, 0m);
            award.SuitSerial = OrderDetailInfo.AwardSuitRowNo;
            order.AddDetail(award);
            order.Suits.Add(new OrderSuitInfo());
            order.Promotions.Add(new OrderPromotion());
            // ContainsSpecialGoods turns true only once a line has IsSpecial set.
            Assert.False(order.ContainsSpecialGoods());
            order.Details[0].IsSpecial = true;
            Assert.True(order.ContainsSpecialGoods());

            // Keeps the suit and largess lines in their order, drops the plain and point-award
            // lines, empties Promotions and leaves Suits alone.
            order.ClearDetailsButSuitAndLargess();
            Assert.Equal(new[] { suit, largess }, order.Details);
            Assert.Empty(order.Promotions);
            Assert.Single(order.Suits);

            order.AddDetail(award);
            // Keeps only the point-award line and empties Suits.
            order.ClearAllButPoints();
            Assert.Equal(new[] { award }, order.Details);
            Assert.Empty(order.Suits);

            order.ClearAll();
            Assert.Empty(order.Details);
            // GoodsSum stays at 50, the five AddDetail calls of 10 each, so the clearing methods
            // remove lines without moving the sums.
            Assert.Equal(50m, order.SumInfo.GoodsSum);
        }

        [Fact]
        public void StatusCodeAndStatusStayInStep()
        {
            OrderInfo order = new OrderInfo();
            order.StatusCode = 5;
            // StatusCode and Status are two views of one value: code 5 reads as OutStock, and
            // setting SetExpress reads back as 12.
            Assert.Equal(OrderStatus.OutStock, order.Status);
            Assert.True(order.IsSentOut);
            order.Status = OrderStatus.SetExpress;
            Assert.Equal(12, order.StatusCode);
            Assert.False(order.IsSentOut);
            Assert.Equal("已分配配送站", OrderInfo.GetOrderStatusDescription(order.Status));
        }

        [Fact]
        public void OrderStatusRules()
        {
            OrderInfo order = new OrderInfo();
            order.StatusCode = 6;
            // IsSentOut holds for codes 5 and 6 and for EnterStation, but not for SetExpress or
            // Cancel.
            Assert.True(order.IsSentOut);
            order.Status = OrderStatus.EnterStation;
            Assert.True(order.IsSentOut);
            order.Status = OrderStatus.Cancel;
            Assert.False(order.IsSentOut);

            order.StatusCode = 8;
            // A code with no enum member is kept as the number 8 rather than rejected, and its
            // description is empty.
            Assert.Equal(8, (int)order.Status);
            Assert.Equal(string.Empty, OrderInfo.GetOrderStatusDescription(order.Status));
            Assert.Equal("等待系统处理", OrderInfo.GetOrderStatusDescription(OrderStatus.WaitSys));
        }

        [Fact]
        public void ConvertToProductOrPCIDDTOLeavesOutSuitItems()
        {
            ProductService productService = new ProductService();
            productService.Add("A1", "P100", "10,11");
            productService.Add("B2", "P200", "20");
            productService.Add("S3", "P300", "30");
            ServiceLocator.Register("productService", productService);
            OrderInfo order = new OrderInfo();
            order.AddDetail(Line(order, 1, "A1", 2, 100m, 10m));
            OrderDetailInfo suit = Line(order, 2, "S3", 1, 30m, 0m);
            suit.SuitCode = "T1";
            order.AddDetail(suit);
            order.AddDetail(Line(order, 3, "B2", 1, 50m, 0m));

            // ProductCode and PCID come back as the product id and net categories added for each
            // SKU, so the catalogue must be registered under this name first.
            IList<ProductOrPCIDDTO> list = order.ConvertToProductOrPCIDDTO();

            // The suit line S3 is left out, leaving two entries in detail order. A1's money is its
            // total after discount, 2 × (100 − 10) = 180.
            Assert.Equal(2, list.Count);
            Assert.Equal("P100", list[0].ProductCode);
            Assert.Equal(180m, list[0].ProductTotalMoney);
            Assert.Equal("10,11", list[0].PCID);
            Assert.Equal("P200", list[1].ProductCode);
            Assert.Equal(50m, list[1].ProductTotalMoney);
            Assert.Equal("20", list[1].PCID);
        }

        [Fact]
        public void OrderDetailKindsFollowTheirCodes()
        {
            // A line built from a catalogue DTO copies its id and price and has no order.
            OrderDetailInfo fromGoods = new OrderDetailInfo(new GoodsForOrderDTO { Id = "A1", Name = "Shirt", Unit = "件", Size = "L", Price = 99m });
            Assert.Equal("A1", fromGoods.ProductCode);
            Assert.Equal(99m, fromGoods.SellPrice);
            Assert.Null(fromGoods.Order);

            OrderDetailInfo line = new OrderDetailInfo(42L, "A1", "Shirt", "件", 2, 10m, 0m, "L", "T1", 3);
            // The order-id constructor creates an order that holds only that id.
            Assert.Equal(42L, line.Order.Id);
            Assert.True(line.IsSuitItem);
            // ToString writes a kind word, the quantity with its unit, the name and the code in
            // brackets. The largess word replaces the suit word once IsLargess is set.
            Assert.Equal("套装商品2件Shirt(A1)", line.ToString());
            line.IsLargess = true;
            Assert.Equal("赠品2件Shirt(A1)", line.ToString());

            // The special row numbers drive the product type: MoneyPointSuitRowNo gives type "1",
            // and AwardSuitRowNo marks a point award of kind PointPure.
            line.SuitSerial = OrderDetailInfo.MoneyPointSuitRowNo;
            Assert.Equal("1", line.ProductType);
            line.SuitSerial = OrderDetailInfo.AwardSuitRowNo;
            Assert.True(line.IsPointAward);
            Assert.Equal(OrderDetailInfo.ProductTypeEnum.PointPure, line.ProductTypeEnumValue);
        }

        [Fact]
        public void OrderDetailRules()
        {
            Assert.Throws<ArgumentNullException>(() => new OrderDetailInfo((GoodsForOrderDTO)null));

            // IsSuit is false for null, "0" and "D5" and true for "T1".
            Assert.False(OrderDetailInfo.IsSuit(null));
            Assert.False(OrderDetailInfo.IsSuit("0"));
            Assert.False(OrderDetailInfo.IsSuit("D5"));
            Assert.True(OrderDetailInfo.IsSuit("T1"));

            OrderDetailInfo line = Line(new OrderInfo(), 1, "A1", 2, 10m, 0m);
            Assert.Equal("单品2件A1 name(A1)", line.ToString());
            line.SuitSerial = 5;
            // An ordinary row number such as 5 leaves the kind Common.
            Assert.Equal(OrderDetailInfo.ProductTypeEnum.Common, line.ProductTypeEnumValue);
            line.ProductType = "2";
            Assert.Equal(OrderDetailInfo.ProductTypeEnum.PointPure, line.ProductTypeEnumValue);
            // An unknown type text reads as Common but is kept as written; setting the enum writes
            // its number back as text.
            line.ProductType = "x";
            Assert.Equal(OrderDetailInfo.ProductTypeEnum.Common, line.ProductTypeEnumValue);
            Assert.Equal("x", line.ProductType);
            line.ProductTypeEnumValue = OrderDetailInfo.ProductTypeEnum.MoneyPoint;
            Assert.Equal("1", line.ProductType);

            OrderDetailInfo other = Line(new OrderInfo(), 2, "A1", 1, 1m, 0m);
            other.SuitSerial = 5;
            // Equality ignores line id, quantity and price. Both Equals overloads agree and the
            // hash codes match, so the set keeps one of the two lines.
            Assert.True(line.Equals(other));
            Assert.True(line.Equals((object)other));
            Assert.Single(new HashSet<OrderDetailInfo> { line, other });
            other.SuitCode = "T1";
            // A different suit code breaks equality, and null compares unequal without throwing.
            Assert.False(line.Equals(other));
            Assert.False(line.Equals((OrderDetailInfo)null));

            // A blank suit code reads as the default one, and a line without a product code still compares.
            OrderDetailInfo blank = new OrderDetailInfo(1L, null, "n", "件", 1, 1m, 0m, "M", "", 0);
            Assert.True(blank.Equals(blank));
            Assert.True(blank.Equals(new OrderDetailInfo(2L, null, "n", "件", 1, 1m, 0m, "M", OrderDetailInfo.defaultSuitCode, 0)));
        }

        [Fact]
        public void CopyShipInfoCopiesAddressAndContact()
        {
            OrderInfo order = new OrderInfo();
            order.ShipInfo.Addressee = "Li";
            order.ShipInfo.Province = "P";
            order.ShipInfo.City = "C";
            order.ShipInfo.Area = "A";
            order.ShipInfo.AreaId = "9";
            order.ShipInfo.Address = "Road 1";
            order.ShipInfo.Postalcode = "100000";
            order.ShipInfo.Phone = "123";
            order.ShipInfo.MobilePhone = "456";
            order.ShipInfo.CallBefore = true;
            order.ShipInfo.Email = "li@example.com";
            SwapOrder swap = new SwapOrder();

            // Every address and contact field is copied except Email, which stays null on the swap
            // order.
            swap.CopyShipInfo(order);

            Assert.Equal("Li", swap.ShipInfo.Addressee);
            Assert.Equal("P", swap.ShipInfo.Province);
            Assert.Equal("C", swap.ShipInfo.City);
            Assert.Equal("A", swap.ShipInfo.Area);
            Assert.Equal("9", swap.ShipInfo.AreaId);
            Assert.Equal("Road 1", swap.ShipInfo.Address);
            Assert.Equal("100000", swap.ShipInfo.Postalcode);
            Assert.Equal("123", swap.ShipInfo.Phone);
            Assert.Equal("456", swap.ShipInfo.MobilePhone);
            Assert.True(swap.ShipInfo.CallBefore);
            Assert.Null(swap.ShipInfo.Email);
        }

        [Fact]
        public void OrderLogConstructorsKeepTheOrder()
        {
            OrderInfo order = new OrderInfo();
            // The order-taking constructor keeps the same instance, while the id-taking one below
            // builds an order with that id.
            Assert.Same(order, new OrderLogInfo(order, "op", "127.0.0.1", "text", OrderLogType.UnKnown).Order);

            OrderLogInfo log = new OrderLogInfo(42L, 7, "op", "127.0.0.1", "text", OrderLogType.UnKnown, new DateTime(2026, 1, 2), "type");

            Assert.Equal(42L, log.Order.Id);
            Assert.Equal(7, log.Id);
        }

        [Fact]
        public void OrderSideRules()
        {
            OrderDetailInfo line = new OrderDetailInfo(42L, "A1", "Shirt", "件", 2, 10m, 1.5m, "L", "T1", OrderDetailInfo.MoneyPointSuitRowNo);
            // The after-sales copy takes the code, name, size, unit, quantity, suit code, discount
            // and product type from the line, but its SellPrice stays 0.
            OrderDetailAfterSales copy = new OrderDetailAfterSales(line);
            Assert.Equal("A1", copy.ProductCode);
            Assert.Equal("Shirt", copy.ProductName);
            Assert.Equal("L", copy.Size);
            Assert.Equal("件", copy.Unit);
            Assert.Equal(2, copy.OrderAmount);
            Assert.Equal("T1", copy.SuitCode);
            Assert.Equal(1.5m, copy.Discount);
            Assert.Equal(0m, copy.SellPrice);
            Assert.Equal(OrderDetailInfo.ProductTypeEnum.MoneyPoint, copy.ProductTypeEnumValue);

            OrderShipInfo ship = new OrderShipInfo();
            ship.SendHouseSign = 2;
            // SendHouseSign and SendHouseType map both ways: 2 is Sh and Gz is 3.
            Assert.Equal(SendHouseType.Sh, ship.SendHouseType);
            ship.SendHouseType = SendHouseType.Gz;
            Assert.Equal(3, ship.SendHouseSign);

            OrderOperatorInfo op = new OrderOperatorInfo();
            op.CsName = "Li";
            op.CsNo = "1001";
            // CsNameAndNo puts the number in brackets after the name.
            Assert.Equal("Li(1001)", op.CsNameAndNo);

            OrderInfo order = new OrderInfo();
            // A new order starts with source code 1. Source and type codes map both ways to their
            // enums: 2 to Website, ReSend to 3, and 2 to Change.
            Assert.Equal(1, order.OrderSourceCode);
            order.OrderSourceCode = 2;
            Assert.Equal(OrderSource.Website, order.OrderSource);
            order.OrderType = OrderType.ReSend;
            Assert.Equal(3, order.OrderTypeCode);
            order.OrderTypeCode = 2;
            Assert.Equal(OrderType.Change, order.OrderType);
        }
    }
}
