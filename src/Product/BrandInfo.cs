/*
 * Holds a brand's id, name, deduction rate, creation time, points rate and two default discounts,
 * and prints as its name. Every setter stores its value unchanged.
 */
using System;


namespace Selnotec.ERP.Model.Product
{
    /// <summary>
    /// 品牌信息类
    /// </summary>
    public class BrandInfo
    {
        #region mapping staff
        /// <summary>
        /// 品牌编号[主]
        /// </summary>
        private int bId;
        public int Id
        {
            set { bId = value; }
            get { return bId; }
        }
        /// <summary>
        /// 品牌名称
        /// </summary>
        private string bName;
        public string Name
        {
            set { bName = value; }
            get { return bName; }
        }
        /// <summary>
        /// 扣点比例[数据库为整型数据]
        /// </summary>
        private decimal deductionRate;
        /// <summary>
        /// No scaling is applied here, so whatever form the caller uses, for example 15 or 0.15, is
        /// kept as it is.
        /// </summary>
        public decimal DeductionRate
        {
            set { deductionRate = value; }
            get { return deductionRate; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime recordTime;
        public DateTime RecordTime
        {
            set { recordTime = value; }
            get { return recordTime; }
        }

        private decimal pointRate;
        /// <summary>
        /// 积分率
        /// </summary>
        public decimal PointRate
        {
            get { return pointRate; }
            set { pointRate = value; }
        }

        /// <summary>
        /// VipDiscount and SVipDiscount are independent defaults; nothing ties one to the other or
        /// bounds their range.
        /// </summary>
        private decimal vipDiscount;
        /// <summary>
        /// 默认VIP（优惠）折扣
        /// </summary>
        public decimal VipDiscount
        {
            get { return vipDiscount; }
            set { vipDiscount = value; }
        }

        private decimal sVipDiscount;
        /// <summary>
        /// 默认VIP（折扣）折扣
        /// </summary>
        public decimal SVipDiscount
        {
            get { return sVipDiscount; }
            set { sVipDiscount = value; }
        }
     
        #endregion
               
        /// <summary>
        /// Returning Name lets list and combo controls show the brand's name; it returns null when
        /// Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

   
}
