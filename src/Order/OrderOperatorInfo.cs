/*
 * Holds the staff linked to an order: the customer-service agent's id and name, plus the packer,
 * sorter and receiver names. CsNameAndNo joins the agent's name and id for display.
 */
using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单相关的人员信息表，对应@OP:@RPT
    /// </summary>
    [Serializable()]
    public class OrderOperatorInfo
    {
        private string csName;
        private string csNo;

        /// <summary>
        /// 客服ID
        /// </summary>
        public string CsNo
        {
            get
            {
                return csNo;
            }
            set
            {
                this.csNo = value;
            }
        }

        /// <summary>
        /// 客服名
        /// </summary>
        public string CsName {
            get
            {
                return this.csName;
            }
            set
            {
                this.csName = value;
            }
        }

        /// <summary>
        /// 客户的姓名与客服ID
        /// </summary>
        public string CsNameAndNo
        {
            get
            {
                // Example: name "A" and id "007" give "A(007)". string.Format writes a null value
                // as empty, so a missing id gives "A()".
                return string.Format("{0}({1})", this.csName, this.csNo);
            }
        }

        /// <summary>
        /// 打包人
        /// </summary>
        public string PackMan { get; set; }

        /// <summary>
        /// 分拣人
        /// </summary>
        public string DeliverMan { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string GeterMan { get; set; }
    }
}
