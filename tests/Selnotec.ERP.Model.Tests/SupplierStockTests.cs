/*
 * Checks that supplier bills, return-in vouchers and express send-back records keep their stored
 * int codes and enum or name views in step. Codes missing from the name lists give empty names,
 * and undefined enum values are kept as raw casts.
 */
using Selnotec.ERP.Model.Stock.Voucher;
using Selnotec.ERP.Model.Supplier;
using Selnotec.ERP.Model.ThirdExpress;
using Xunit;

namespace Selnotec.ERP.Model.Tests
{
    public class SupplierStockTests
    {
        [Fact]
        public void SupplierBillNamesComeFromTheLists()
        {
            SupplierBillInfo bill = new SupplierBillInfo(1, 10, 100m, "Li", "R1", 0m);
            bill.State = 5;
            // Both names come from lists indexed by the stored code: the constructor's type and
            // state 5 each have an entry.
            Assert.Equal("运费", bill.TypeName);
            Assert.Equal("待结算", bill.StateName);

            bill.BillType = 3;
            bill.State = 7;
            // A type of 3 and a state of 7 have no list entry, so both names are empty strings.
            Assert.Equal(string.Empty, bill.TypeName);
            Assert.Equal(string.Empty, bill.StateName);
        }

        [Fact]
        public void ReturnInVoucherTypeStaysInStep()
        {
            ReturnInVoucher voucher = new ReturnInVoucher();
            // The int and enum properties share one value: 9 is returnorchangebatch and change is
            // stored as 1.
            voucher.VoucherTypeValue = 9;
            Assert.Equal(ReturnInVoucher.ReturnInVoucherType.returnorchangebatch, voucher.VoucherType);
            Assert.Equal("退换货批次", ReturnInVoucher.GetVoucherTypeName(voucher.VoucherType));

            voucher.VoucherType = ReturnInVoucher.ReturnInVoucherType.change;
            Assert.Equal(1, voucher.VoucherTypeValue);
            Assert.Equal("换货", ReturnInVoucher.GetVoucherTypeName(voucher.VoucherTypeValue));
        }

        [Fact]
        public void VoucherAndExpressRules()
        {
            ReturnInVoucher voucher = new ReturnInVoucher();
            // An undefined code of 5 stays as a raw enum and gets an empty name. The name lookup
            // also has an int overload, used here with 3.
            voucher.VoucherTypeValue = 5;
            Assert.Equal(5, (int)voucher.VoucherType);
            Assert.Equal(string.Empty, ReturnInVoucher.GetVoucherTypeName(voucher.VoucherType));
            Assert.Equal("退换货", ReturnInVoucher.GetVoucherTypeName(3));

            OrderNoSendBack back = new OrderNoSendBack();
            // StatusValue 7 is kept as a raw enum value, while 1 maps to WarehouseIn and HandIn is
            // stored as 0.
            back.StatusValue = 7;
            Assert.Equal(7, (int)back.StatusEnum);
        }

        [Fact]
        public void OrderNoSendBackStatusStaysInStep()
        {
            OrderNoSendBack back = new OrderNoSendBack();
            back.StatusValue = 1;
            Assert.Equal(OrderNoSendBack.Status.WarehouseIn, back.StatusEnum);

            back.StatusEnum = OrderNoSendBack.Status.HandIn;
            Assert.Equal(0, back.StatusValue);
        }
    }
}
