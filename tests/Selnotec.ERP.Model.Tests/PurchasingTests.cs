/*
 * Checks the purchasing model through xUnit facts, each building a fresh object, setting raw
 * fields or enum views and asserting the paired views that read the same stored value. Codes
 * stored as ints are read back as enums and display texts, and vice versa. Setters reject
 * out-of-range rates, money and days with plain Exception messages. Percent properties scale their
 * fraction counterparts by 100 and round. Several tests feed values outside the enum lists to pin
 * down each fallback text.
 */
using System;
using Selnotec.ERP.Model.PO;
using Xunit;

namespace Selnotec.ERP.Model.Tests
{
    public class PurchasingTests
    {
        [Fact]
        public void ContractStatesAndTextsStayInStep()
        {
            // The int fields and enum properties share storage, so a write through either side
            // must show on the other.
            ContractInfo contract = new ContractInfo();
            contract.BalanceMode = 1;
            contract.RatifyFlag = 1;
            contract.ExecuteStatus = 4;

            Assert.Equal(ContractBalanceMode.sum, contract.BalanceModeEnum);
            Assert.Equal("按合同金额分期支付", contract.BalanceModeText);
            Assert.Equal(EnumRatifyFlag.pass, contract.RatifyEnum);
            Assert.Equal("通过", contract.RatifyText);
            Assert.Equal(ContractExecuteStatus.closed, contract.ExecuteStatusEnum);
            Assert.Equal("已关闭", contract.ExecuteText);

            // Each enum write goes back into the int field: stockIn is stored as 0, deny as 2 and
            // handled as 2.
            contract.BalanceModeEnum = ContractBalanceMode.stockIn;
            contract.RatifyEnum = EnumRatifyFlag.deny;
            contract.ExecuteStatusEnum = ContractExecuteStatus.handled;
            Assert.Equal(0, contract.BalanceMode);
            Assert.Equal("按进货单支付", contract.BalanceModeText);
            Assert.Equal(2, contract.RatifyFlag);
            Assert.Equal("否决", contract.RatifyText);
            Assert.Equal(2, contract.ExecuteStatus);
            Assert.Equal("执行完毕，未付质保金", contract.ExecuteText);
        }

        [Fact]
        public void ContractRules()
        {
            ContractInfo contract = new ContractInfo();
            // An undefined code is kept as the raw enum value; only the texts fall back. Unknown
            // balance modes take the stock-in text, unknown ratify flags take the unratified text,
            // and an unknown execute status gives an empty string.
            contract.BalanceMode = 5;
            Assert.Equal(5, (int)contract.BalanceModeEnum);
            Assert.Equal("按进货单支付", contract.BalanceModeText);
            contract.RatifyFlag = 7;
            Assert.Equal("未审批", contract.RatifyText);
            contract.ExecuteStatus = 9;
            Assert.Equal(string.Empty, contract.ExecuteText);

            Assert.Equal("待收款", Enums.GetGatheringStatusText(ContractGatheringFlag.wait));
            Assert.Equal("部分收款", Enums.GetGatheringStatusText(ContractGatheringFlag.part));
            // The gathering and prepay text helpers also map any value outside their checks to a
            // fallback: 9 takes the finished text and 0 takes the movedin text.
            Assert.Equal("已收款", Enums.GetGatheringStatusText((ContractGatheringFlag)9));
            Assert.Equal("预付", Enums.GetPrePayTypeName(PrePayType.pay));
            Assert.Equal("冲减预付", Enums.GetPrePayTypeName((PrePayType)0));

            // A percent of 12.345 is stored as the fraction 0.1235 (0.12345 rounded to four
            // places), and reads back as a whole 12. The bottom rate 0.0575 reads as 6, since 5.75
            // rounds up.
            contract.AmountTopRate100 = 12.345m;
            Assert.Equal(0.1235m, contract.AmountTopRate);
            Assert.Equal(12m, contract.AmountTopRate100);
            contract.AmountBottomRate = 0.0575m;
            Assert.Equal(6m, contract.AmountBottomRate100);
            contract.IntInTax = 17;
            Assert.Equal(0.17m, contract.InTaxRate);
            Assert.Equal(17, contract.IntInTax);
            // The deduction percent reads back with two decimals (33.33), unlike the whole-number
            // top and bottom percents.
            contract.DeductionRate100 = 33.333m;
            Assert.Equal(0.3333m, contract.DeductionRate);
            Assert.Equal(33.33m, contract.DeductionRate100);

            // The collection properties start empty rather than null, so Add works at once;
            // PrepayDetail is the one that starts null.
            contract.PayProject.Add(new ContractPayProjectInfo());
            Assert.Single(contract.PayProject);
            Assert.Empty(contract.PurchaseProject);
            Assert.Empty(contract.PurchaseProjectPlan);
            Assert.Empty(contract.TermDetail);
            Assert.Empty(contract.Promotions);
            Assert.Null(contract.PrepayDetail);
        }

        [Fact]
        public void PaymentPlanAndTermsKeepTheirBounds()
        {
            ContractInfo contract = new ContractInfo();
            contract.TotalMoney = 1000m;
            ContractPayProjectInfo pay = new ContractPayProjectInfo();
            // The contract link is set before the money so that the cap against TotalMoney
            // applies; 300 is within 1000.
            pay.Contract = contract;
            pay.ShouldPayRate100 = 30m;
            pay.ShouldPayMoney = 300m;
            pay.PayAfterDays = 0;
            Assert.Equal(0.3m, pay.ShouldPayRate);
            Assert.Equal(300m, pay.ShouldPayMoney);

            ContractTermDetailInfo term = new ContractTermDetailInfo();
            term.ShouldMoney = 500m;
            term.AlreadyMoney = 200m;
            term.TermId = 8;
            term.GatheringFlag = 1;
            term.RatifyEnum = EnumRatifyFlag.pass;
            // Unpaid is ShouldMoney less AlreadyMoney: 500 - 200 = 300.
            Assert.Equal(300m, term.Unpaid);
            // A new term detail already holds a Term object, so the TermId written here shows
            // through Term.Id.
            Assert.Equal(8, term.Term.Id);
            Assert.Equal(ContractGatheringFlag.part, term.GatheringEnum);
            Assert.Equal(1, term.RatifyFlag);
            Assert.Equal("通过", term.RatifyText);

            ContractTermGatheringInfo gathering = new ContractTermGatheringInfo();
            // The name properties give null while PayMode or InvoiceType is unset, and take the
            // DictInfo name once one is assigned.
            Assert.Null(gathering.PayModeName);
            Assert.Null(gathering.InvoiceTypeName);
            gathering.PayMode = new DictInfo(1, "支票");
            gathering.InvoiceType = new DictInfo(2, "增值税发票");
            Assert.Equal("支票", gathering.PayModeName);
            Assert.Equal("增值税发票", gathering.InvoiceTypeName);
        }

        [Fact]
        public void PaymentPlanAndTermRules()
        {
            ContractPayProjectInfo pay = new ContractPayProjectInfo();
            // The fraction must lie in (0, 1], and the percent form checks the same bound on 0 to
            // 100; zero and negative values share one message.
            Assert.Equal("支付比例不能小于或等于0%", Assert.Throws<Exception>(() => pay.ShouldPayRate = 0m).Message);
            Assert.Equal("支付比例不能大于100%", Assert.Throws<Exception>(() => pay.ShouldPayRate = 1.01m).Message);
            Assert.Equal("支付比例不能小于或等于0%", Assert.Throws<Exception>(() => pay.ShouldPayRate100 = -1m).Message);
            Assert.Equal("支付比例不能大于100%", Assert.Throws<Exception>(() => pay.ShouldPayRate100 = 101m).Message);
            // The money must be above zero, and the day offset must be zero or more.
            Assert.Equal("支付金额不能小于0或等于", Assert.Throws<Exception>(() => pay.ShouldPayMoney = 0m).Message);
            Assert.Equal("不能为负数", Assert.Throws<Exception>(() => pay.PayAfterDays = -1).Message);
            pay.ShouldPayRate = 1m;
            // With no contract attached there is no upper cap, so 5000 is accepted.
            pay.ShouldPayMoney = 5000m;
            Assert.Equal(5000m, pay.ShouldPayMoney);

            pay.Contract = new ContractInfo();
            pay.Contract.TotalMoney = 1000m;
            // Once a contract is linked, any amount above its TotalMoney throws, even by a single
            // cent.
            Assert.Equal("支付金额不能大于合同总金额", Assert.Throws<Exception>(() => pay.ShouldPayMoney = 1000.01m).Message);
            pay.ShouldPayDate = new DateTime(2026, 3, 4, 14, 30, 0);
            // The setter keeps only the date part and drops the time of day.
            Assert.Equal(new DateTime(2026, 3, 4), pay.ShouldPayDate);

            ContractTermDetailInfo term = new ContractTermDetailInfo();
            Assert.Equal("费用金额不能小于等于0", Assert.Throws<Exception>(() => term.ShouldMoney = 0m).Message);
            term.GatheringEnum = ContractGatheringFlag.finish;
            Assert.Equal(2, term.GatheringFlag);
            term.RatifyFlag = 2;
            Assert.Equal("否决", term.RatifyText);
            // With Term cleared, the TermId write is not kept and reads back as 0.
            term.Term = null;
            term.TermId = 5;
            Assert.Equal(0, term.TermId);
        }

        [Fact]
        public void PurchaseProjectCodesAreStoredHalfWidth()
        {
            ContractPurchaseProjectInfo project = new ContractPurchaseProjectInfo();
            // Full-width letters and digits, the ideographic space and the full-width hyphen are
            // stored as their ASCII forms.
            project.ProductCode = "ＡＢ１２３";
            project.Code = "Ｘ　１－９";

            Assert.Equal("AB123", project.ProductCode);
            Assert.Equal("X 1-9", project.Code);
        }

        [Fact]
        public void PurchaseProjectCodeRules()
        {
            ContractPurchaseProjectInfo project = new ContractPurchaseProjectInfo();
            // Blank or whitespace-only product codes throw. Any other value is stored without
            // trimming, so outer spaces stay and only full-width characters change.
            Assert.Equal("商品编码不能为空", Assert.Throws<Exception>(() => project.ProductCode = "  ").Message);
            Assert.Equal("商品编码不能为空", Assert.Throws<Exception>(() => project.ProductCode = "").Message);
            project.ProductCode = " 编码Ａ ";
            Assert.Equal(" 编码A ", project.ProductCode);
            // Code, unlike ProductCode, accepts an empty string.
            project.Code = "";
            Assert.Equal("", project.Code);
        }

        [Fact]
        public void PrePayTypeAndEnumStayInStep()
        {
            // The constructor stores the movedin type as 2 in the int Type field.
            PrePayDetailInfo prepay = new PrePayDetailInfo(new ContractInfo(), PrePayType.movedin, 100m, "Li");
            Assert.Equal(2, prepay.Type);
            Assert.Equal("冲减预付", prepay.TypeName);

            prepay.Type = 1;
            Assert.Equal(PrePayType.pay, prepay.TypeEnum);
            Assert.Equal("预付", prepay.TypeName);
            // Any stored type other than pay gets the movedin name, including an undefined 7 kept
            // as a raw enum.
            prepay.Type = 7;
            Assert.Equal(7, (int)prepay.TypeEnum);
            Assert.Equal("冲减预付", prepay.TypeName);
        }

        [Fact]
        public void PayNoticeDerivesTheInTaxRate()
        {
            // Both expected values match a ratio over the fourth argument: 17/117 rounds to 0.1453
            // and 1/8 is 0.125. A zero there raises DivideByZeroException from the constructor
            // instead of a guarded result.
            Assert.Equal(0.1453m, new PayNoticeInfo("C1", 1, 17m, 117m, 100m, "Li", "", "Wang").InTaxRate);
            Assert.Equal(0.125m, new PayNoticeInfo("C1", 1, 1m, 8m, 7m, "Li", "", "Wang").InTaxRate);
            Assert.Throws<DivideByZeroException>(() => new PayNoticeInfo("C1", 1, 1m, 0m, 0m, "Li", "", "Wang"));
        }

        [Fact]
        public void InvoiceSubDerivesTheRealTax()
        {
            InvoiceInfo invoice = new InvoiceInfo(1, 1234.5m, 209.87m, 0.17m, "Li");
            // RealTax takes the parent invoice's tax amount of 209.87, and becomes 0 when no
            // invoice is given.
            Assert.Equal(209.87m, new InvoiceSub(invoice, 1, "N1", DateTime.Today, 1234.50m, 0m).RealTax);
            Assert.Equal(0m, new InvoiceSub(null, 1, "N1", DateTime.Today, 1234.50m, 0m).RealTax);
        }

        [Fact]
        public void ChequesAndBalancesNameTheirValues()
        {
            // With no pay mode the name is an empty string rather than null.
            Assert.Equal(string.Empty, new ChequeInfo().PaymodeName);
            Assert.Equal("支票", new ChequeInfo(new DictInfo(1, "支票"), null, "N1", DateTime.Today, 1m, 1m, "Li").PaymodeName);

            PurchaseBalanceDetailInfo balance = new PurchaseBalanceDetailInfo();
            // BillType is derived from the BillId prefix: 0 with no id, 1 for upper-case "PJ", and
            // 2 when the prefix differs in case.
            Assert.Equal(0, balance.BillType);
            balance.BillId = "PJ001";
            Assert.Equal(1, balance.BillType);
            balance.BillId = "pj001";
            Assert.Equal(2, balance.BillType);

            PurchaseDetailInfo detail = new PurchaseDetailInfo("A1", "a", "件", "M", 1, 10m, 0.17m);
            Assert.Equal(17, detail.IntTaxRate);
            // A rate of 0.125 gives 12, not 13, so the int form does not round 12.5 upward.
            detail.TaxRate = 0.125m;
            Assert.Equal(12, detail.IntTaxRate);

            ContractPromotionInfo promotion = new ContractPromotionInfo();
            promotion.DeductionRate = 0.0525m;
            // The promotion percent keeps two decimals: 0.0525 reads as 5.25.
            Assert.Equal(5.25m, promotion.DeductionRate100);
        }
    }
}
