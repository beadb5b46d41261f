/*
 * Describes one return-in voucher built on VoucherBase: its type, related order and notice codes,
 * money amounts, courier details, a reason, flags and a list of detail lines. The type is held
 * twice, as an enum and as a byte, and each of the two setters writes the other's field, so either
 * one can be assigned first. The static GetVoucherTypeName overloads map a type to its display
 * name by numeric value and return an empty string for any number outside the five defined cases.
 * All other members are plain stored values with no checks.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 退入单
    /// </summary>
    public class ReturnInVoucher : VoucherBase
    {
        /// <summary>
        /// 退入单类型
        /// </summary>
        public enum ReturnInVoucherType
        {
            /// <summary>
            /// 退货
            /// </summary>
            returns = 0,

            /// <summary>
            /// 换货
            /// </summary>
            change = 1,

            /// <summary>
            /// 拒收
            /// </summary>
            reject = 2,
            /// <summary>
            /// 退换货
            /// </summary>
            returnorchange = 3,
            /// <summary>
            /// 退换货批次
            /// </summary>
            returnorchangebatch = 9
        }

        /// <summary>
        /// 退入单类型数值
        /// </summary>
        private byte voucherTypeValue;
        /// <summary>
        /// 退入单类型数值
        /// </summary>
        public byte VoucherTypeValue
        {
            get { return voucherTypeValue; }
            set
            {
                // Stores the byte first, then keeps voucherType in step with it. The enum field is
                // written directly, so there is no loop back into this setter.
                voucherTypeValue = value;
                // Enum.Parse on the byte's decimal text succeeds even for a number with no named
                // member. For example, 1 gives change, while 5 gives an enum holding 5, which
                // GetVoucherTypeName then maps to an empty string.
                voucherType = (ReturnInVoucherType)Enum.Parse(typeof(ReturnInVoucherType), value.ToString());
            }
        }
        /// <summary>
        /// 退入单类型
        /// </summary>
        private ReturnInVoucherType voucherType;
        /// <summary>
        /// 退入单类型
        /// </summary>
        public ReturnInVoucherType VoucherType
        {
            get { return voucherType; }
            set
            {
                // Casting to byte keeps VoucherTypeValue in step; each named member (0 to 3 and 9)
                // fits in a byte.
                voucherType = value;
                voucherTypeValue = (byte)value;
            }
        }
        private string noticeCode;
        public string NoticeCode
        {
            get { return noticeCode; }
            set { noticeCode = value; }
        }
        private Int64 orderCode;
        public Int64 OrderCode
        {
            get { return orderCode; }
            set { orderCode = value; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        private decimal totalSum;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalSum
        {
            get { return totalSum; }
            set { totalSum = value; }
        }
        /// <summary>
        /// Freight, PackageSum, CiXiu, ZhiBan and ProductSum are stored separately; nothing here
        /// adds them into TotalSum or ReturnMoney.
        /// </summary>
        private decimal freight;
        public decimal Freight
        {
            get { return freight; }
            set { freight = value; }
        }
        private decimal packageSum;

        public decimal PackageSum
        {
            get { return packageSum; }
            set { packageSum = value; }
        }
        private decimal cixiu;

        public decimal CiXiu
        {
            get { return cixiu; }
            set { cixiu = value; }
        }
        private decimal zhiban;

        public decimal ZhiBan
        {
            get { return zhiban; }
            set { zhiban = value; }
        }
        private decimal productSum;

        public decimal ProductSum
        {
            get { return productSum; }
            set { productSum = value; }
        }
        private decimal returnMoney;
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal ReturnMoney
        {
            get { return returnMoney; }
            set { returnMoney = value; }
        }
        private int expressCompanyID;
        /// <summary>
        /// 快递公司
        /// </summary>
        public int ExpressCompanyID
        {
            get { return expressCompanyID; }
            set { expressCompanyID = value; }
        }
        private string expressCompanyName;
        public string ExpressCompanyName
        {
            get { return expressCompanyName; }
            set { expressCompanyName = value; }
        }
        /// <summary>
        /// 退换货明细
        /// </summary>
        private List<ReturnInDetail> detailList = new List<ReturnInDetail>();
        /// <summary>
        /// The list starts empty rather than null, so callers can add details straight away; the
        /// setter can still replace it, including with null.
        /// </summary>
        public List<ReturnInDetail> DetailList
        {
            get { return detailList; }
            set { detailList = value; }
        }
        /// <summary>
        /// 原因Id
        /// </summary>
        private string reasonID;

        public string ReasonID
        {
            get { return reasonID; }
            set { reasonID = value; }
        }
        /// <summary>
        /// 异常订单 
        /// </summary>
        private int isException;
        /// <summary>
        /// IsException is an int, not a bool, so values other than 0 and 1 are accepted as they
        /// stand.
        /// </summary>
        public int IsException
        {
            get { return isException; }
            set { isException = value; }
        }
        /// <summary>
        /// 是否退回虚拟资金账户
        /// </summary>
        private bool isReturnVirtualAccount;

        public bool IsReturnVirtualAccount
        {
            get { return isReturnVirtualAccount; }
            set { isReturnVirtualAccount = value; }
        }
        /// <summary>
        /// 促销扣减
        /// </summary>
        private decimal promotionDeductions;

        public decimal PromotionDeductions
        {
            get { return promotionDeductions; }
            set { promotionDeductions = value; }
        }
        /// <summary>
        /// 需退回白条积分
        /// </summary>
        private int returnPoits;

        public int ReturnPoits
        {
            get { return returnPoits; }
            set { returnPoits = value; }
        }

        private string parcelNo;
        /// <summary>
        /// 根据退入单类型返回字符串类型。
        /// </summary>
        /// <param name="type">退入单类型</param>
        /// <returns>退入单类型名称</returns>
        public static string GetVoucherTypeName(ReturnInVoucherType type)
        {
            // For this int-backed enum, GetHashCode returns the underlying number, so the call
            // forwards the numeric value to the int overload. For example, change becomes 1 and
            // yields that overload's case-1 name.
            return GetVoucherTypeName(type.GetHashCode());
        }

        /// <summary>
        /// 根据退入单类型返回字符串类型。
        /// </summary>
        /// <param name="type">退入单类型</param>
        /// <returns>退入单类型名称</returns>
        public static string GetVoucherTypeName(int type)
        {
            // Starts empty, so any value not matched below, such as 4 or -1, returns string.Empty
            // rather than null.
            string name = string.Empty;
            switch (type)
            {
                case 0:
                    name = "退货";
                    break;
                case 1:
                    name = "换货";
                    break;
                case 2:
                    name = "拒收";
                    break;
                case 3:
                    name = "退换货";
                    break;
                // Case 9 is needed because the enum jumps from 3 to 9; the values 4 through 8 fall
                // to the default case.
                case 9:
                    name = "退换货批次";
                    break;
                default:
                    break;
            }

            return name;
        }

        public string ParcelNo
        {
            get { return parcelNo; }
            set { parcelNo = value; }
        }

        /// <summary>
        /// ReplacementType defaults to 1, not 0, for each new voucher; nothing here ties it to
        /// VoucherType.
        /// </summary>
        private byte replacementType = 1;

        public byte ReplacementType
        {
            get { return replacementType; }
            set { replacementType = value; }
        }

        /// <summary>
        /// AcceptCode and ParcelNo are separate stored strings; neither is derived from the other.
        /// </summary>
        private string acceptCode;
        /// <summary>
        /// 包裹单号
        /// </summary>
        public string AcceptCode
        {
            get { return acceptCode; }
            set { acceptCode = value; }
        }

        private string relHouseCode;
        /// <summary>
        /// 快递公司仓库代码
        /// </summary>
        public string RelHouseCode
        {
            get { return relHouseCode; }
            set { relHouseCode = value; }
        }
    }
}
