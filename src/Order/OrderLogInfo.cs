/*
 * Holds one order log entry as a plain mutable record: the order it belongs to, operator, IP,
 * text, time, status and type, each exposed through a get/set property. The five-argument
 * constructor links an OrderInfo object the caller already has and leaves Id, LogTime and the type
 * name at their defaults. The eight-argument constructor instead builds a new OrderInfo from just
 * an order id.
 */
using System;

namespace Selnotec.ERP.Model.Order
{
    public class OrderLogInfo
    {

        private OrderInfo order;

        private int id;

        private string oper;

        private string ip;

        private string logTxt;

        private DateTime logTime;

        private int statusID;

        /// <summary>
        /// Starts as OrderLogType.UnKnown, so an entry made with the parameterless constructor
        /// still has a defined type until LogType is set.
        /// </summary>
        private OrderLogType logType = OrderLogType.UnKnown;

        private string logTypeName;

        public OrderLogInfo()
        { }
        /// <summary>
        /// Keeps the caller's OrderInfo reference rather than a copy, so later changes to that
        /// order object are visible through Order; LogTime stays DateTime.MinValue here.
        /// </summary>
        public OrderLogInfo(OrderInfo pOrder, string pOper, string pIP, string pLogTxt, OrderLogType pOrderLogType)
        {
            order = pOrder;
            oper = pOper;
            ip = pIP;
            logTxt = pLogTxt;
            logType = pOrderLogType;
        }
        /// <summary>
        /// Neither constructor assigns StatusID, so it reads 0 unless set through the property.
        /// </summary>
        public OrderLogInfo(Int64 orderID,Int32 logID, string pOper, string pIP, string pLogTxt, OrderLogType pOrderLogType,DateTime pLogTime,string pLogTypeName)
        {
            // Only Id is assigned on this new order object, so Order here carries the id and
            // nothing the caller supplied beyond it.
            order = new OrderInfo();
            order.Id = orderID;
            id = logID;
            oper = pOper;
            ip = pIP;
            logTxt = pLogTxt;
            logType = pOrderLogType;
            logTime = pLogTime;
            logTypeName = pLogTypeName;
        }

        public OrderInfo Order
        {
            get { return order; }
            set { order = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }

        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        public string LogTxt
        {
            get { return logTxt; }
            set { logTxt = value; }
        }

        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }

        public int StatusID
        {
            get { return statusID; }
            set { statusID = value; }
        }

        public OrderLogType LogType
        {
            get { return logType; }
            set { logType = value; }
        }

        public string LogTypeName
        {
            get { return logTypeName; }
            set { logTypeName = value; }
        }
    }
}
