/*
 * Describes one shipping batch of orders: its batch number, warehouse, express company, order
 * count and weight. It also records who created, updated, main-sent and part-received the batch,
 * and when. Every member is a plain property over a private field, with no validation or links
 * between values. Keeping IncludeOrders and Weight consistent with the batch's actual orders is
 * left to the code that fills the object.
 */
using System;

namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 批次表的数据实体
    /// </summary>
    public class OrderBatchHead
    {
        /// <summary>
        /// 批次号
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
        private int status;

        /// <summary>
        /// 快递公司编号
        /// </summary>
        private int expressCompanyId;

        /// <summary>
        /// 是否发区域仓
        /// </summary>
        private int sendHouseSign;

        /// <summary>
        /// 包含的订单数
        /// </summary>
        private int includeOrders;

        /// <summary>
        /// 重量
        /// </summary>
        private decimal weight;

        /// <summary>
        /// 配货主表主发操作时的时间
        /// </summary>
        private DateTime mainSendTime;

        /// <summary>
        /// 配货主表主发操作时的人员
        /// </summary>
        private string mainSendMan;

        /// <summary>
        /// 快递部分接收时的时间
        /// </summary>
        private DateTime partReceiveTime;

        /// <summary>
        /// 快递部分接收时的人员
        /// </summary>
        private string partReceiveMan;

        #region 属性

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            // A string key with no default, so it is null on a new instance until assigned.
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
            // CreatTime, UpdateTime, MainSendTime and PartReceiveTime are non-nullable DateTime
            // values. A step that has not happened yet reads as 0001-01-01 rather than null.
            get { return creatTime; }
            set { creatTime = value; }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateMan
        {
            get { return updateMan; }
            set { updateMan = value; }
        }

        /// <summary>
        /// 更新时间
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
            // The warehouse code is free text; no format or existence check is applied here.
            get { return houseCode; }
            set { houseCode = value; }
        }
        /// <summary>
        /// 状态 
        /// </summary>
        public int Status
        {
            // A plain int; its codes are not defined in this class, and any value is stored as
            // given.
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 快递公司编号
        /// </summary>
        public int ExpressCompanyId
        {
            get
            {
                // This defaults to 0 when no express company has been set.
                return expressCompanyId;
            }
            set
            {
                expressCompanyId = value;
            }
        }
        /// <summary>
        /// 是否发区域仓
        /// </summary>
        public int SendHouseSign
        {
            get
            {
                // This is an int rather than a bool, and nothing limits it to 0 or 1, so any other
                // number passes through unchanged.
                return sendHouseSign;
            }
            set
            {
                sendHouseSign = value;
            }
        }

        /// <summary>
        /// 包含的订单数
        /// </summary>
        public int IncludeOrders
        {
            get
            {
                // This is not counted from any list of orders here; it holds whatever number was
                // assigned, 0 by default.
                return includeOrders;
            }
            set
            {
                includeOrders = value;
            }
        }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight
        {
            get
            {
                // A decimal, so weights keep exact decimal digits. No unit is fixed by this class,
                // and negative values are not rejected.
                return weight;
            }
            set
            {
                weight = value;
            }
        }

        /// <summary>
        /// 配货主表主发操作时的时间
        /// </summary>
        public DateTime MainSendTime
        {
            get
            {
                return mainSendTime;
            }
            set
            {
                mainSendTime = value;
            }
        }

        /// <summary>
        /// 配货主表主发操作时的人员
        /// </summary>
        public string MainSendMan
        {
            get
            {
                // MainSendMan and PartReceiveMan are set independently of their time fields.
                // Nothing ensures a person is present whenever the matching time is set, or the
                // reverse.
                return mainSendMan;
            }
            set
            {
                mainSendMan = value;
            }
        }

        /// <summary>
        /// 快递部分接收时的时间
        /// </summary>
        public DateTime PartReceiveTime
        {
            get
            {
                return partReceiveTime;
            }
            set
            {
                partReceiveTime = value;
            }
        }

        /// <summary>
        /// 快递部分接收时的人员
        /// </summary>
        public string PartReceiveMan
        {
            get
            {
                return partReceiveMan;
            }
            set
            {
                partReceiveMan = value;
            }
        }
        #endregion
    }
}
