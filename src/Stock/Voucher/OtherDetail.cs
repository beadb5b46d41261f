/*
 * Extends VoucherDetailBase with the amount, price and reason of one line on an other-in/out stock
 * voucher. The line inherits its voucher ID, product code, name, unit and size from the base
 * class.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 其它出入库详细信息
    /// </summary>
    public class OtherDetail:VoucherDetailBase
    {
        #region 字段
        /// <summary>
        /// 数量
        /// </summary>
        private int amount;

        /// <summary>
        /// 价格
        /// </summary>
        private decimal price;

        /// <summary>
        /// 出库原因
        /// </summary>
        private int reasonID;
        #endregion

        #region 属性
        /// <summary>
        ///  数量
        /// </summary>
        public int Amount
        {
            get
            {
                return amount;
            }
            set
            {
                // There is no sign or range check, so the amount is stored exactly as given.
                amount = value;
            }
        }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }

        /// <summary>
        /// 出库原因
        /// </summary>
        public int ReasonID
        {
            get
            {
                // ReasonID is an int code whose meanings are not defined here, and any value is
                // accepted.
                return reasonID;
            }
            set
            {
                reasonID = value;
            } 
        }

        #endregion
    }
}
