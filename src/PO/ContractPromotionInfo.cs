using System;

namespace Selnotec.ERP.Model.PO
{
    /// <summary>
    /// 采购合同促销扣点信息
    /// </summary>
    public class ContractPromotionInfo
    {
        private int id;
        /// <summary>
        /// 该行记录序号
        /// </summary>
        public int Id
        {
            // There is no setter, so SetId is the only way to change it. It stays 0 until SetId is
            // called.
            get { return id; }
        }

        /// <summary>
        /// 设置记录序号
        /// </summary>
        /// <param name="idNumber"></param>
        public void SetId(int idNumber)
        {
            this.id = idNumber;
        }

        /// <summary>
        /// 采购合同号
        /// </summary>
        public string ContractCode { get; set; }
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 促销折扣比例
        /// </summary>
        public decimal DeductionRate { get; set; }

        /// <summary>
        /// Scaled for display, so 0.05 gives 5.00. No rounding is applied.
        /// </summary>
        public decimal DeductionRate100
        {
            get { return DeductionRate * 100; }
        }
    }
}
