using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// ReturnBatchHead 的摘要说明。
    /// </summary>
    public class ReturnBatchHead
    {
        /// <summary>
        ///  批次号
        /// </summary>
        private string batchNo;
        /// <summary>
        /// 创建人
        /// </summary>
        private string creatMan;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime creatTime;
        /// <summary>
        /// 更新人
        /// </summary>
        private string updateMan;
        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime updateTime;
        /// <summary>
        /// 仓库代码
        /// </summary>
        private string houseCode;
        /// <summary>
        /// 状态
        /// </summary>
        private string status;
        /// <summary>
        /// 退货类型（1品牌，2部门内容，3户外壹身体）
        /// </summary>
        private int batchType;
        /// <summary>
        /// 退货单的值
        /// </summary>
        private List<ReturnBatchInHouse> listInHouse=new List<ReturnBatchInHouse>();

        #region 属性
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatMan
        {
            get { return creatMan; }
            set { creatMan = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateMan
        {
            get { return updateMan; }
            set { updateMan = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        /// <summary>
        /// 仓库代码
        /// </summary>
        public string HouseCode
        {
            get { return houseCode; }
            set { houseCode = value; }
        }
        /// <summary>
        /// 批次号状态
        /// </summary>
        public string Status
        {
            // A string here, unlike the int Status on OrderBatchHead.
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 退货单信息
        /// </summary>
        public List<ReturnBatchInHouse> ListInHouse
        {
            // Starts as an empty list, so reading it on a new instance never gives null. Assigning
            // null through the setter replaces it.
            get { return listInHouse; }
            set { listInHouse = value; }
        }
        /// <summary>
        /// 退货单类型（1品牌，2部门内容，3户外壹身体）
        /// </summary>
        public int BatchType
        {
            // Only 1, 2 and 3 are listed above, but any int is stored without a check. 0 is the
            // unset value.
            get { return batchType; }
            set { batchType = value; }
        }
        #endregion
    }
}
