/*
 * Records one order's entry in a batch review: the batch number, the order number, who created and
 * last updated the entry and when, the client IP and a status code. Each property stores its field
 * unchanged.
 */
using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 批量审核订单单据详细类 
    /// </summary>
    public class OrderBatchDetail
    {
        private string batchNo; //批次ID
        /// <summary>
        /// 批次ID
        /// </summary>
       public  string BatchNo
       {
           set { batchNo = value; }
           get { return batchNo; }
       }

        /// <summary>
        /// A long, the same type as FormCode in OrderExpressInfo, so order numbers beyond the int
        /// range fit and records can be matched on it.
        /// </summary>
        private long formCode;//订单号
        /// <summary>
        /// 订单号
        /// </summary>
       public long FormCode
       {
           set { formCode = value; }
           get { return formCode; }
       }

        private string creatMan;//创建人
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatMan
        {
            set { creatMan = value; }
            get { return creatMan; }
        }

        private DateTime creatTime; //创建时间 
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime
        {
            set { creatTime = value; }
            get { return creatTime; }
        }

        /// <summary>
        /// A plain string, so both IPv4 and IPv6 text fit; nothing checks the format.
        /// </summary>
        private string ip;//客户端IP
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string Ip
        {
            set { ip = value; }
            get { return ip; }
        }

        private string updateMan;//修改人
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateMan
        {
            set { updateMan = value; }
            get { return updateMan; }
        }

        /// <summary>
        /// Kept apart from creatTime, so an entry's creation time stays as it was when it is
        /// updated.
        /// </summary>
        private DateTime updateTime;//修改时间
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            set { updateTime = value; }
            get { return updateTime; }
        }

        /// <summary>
        /// A bare int; the meaning of each code is not defined in this class.
        /// </summary>
        private int status;//单据状态
        /// <summary>
        /// 单据状态
        /// </summary>
        public int Status
        {
            set { status = value; }
            get { return status; }
        }
    }
}
