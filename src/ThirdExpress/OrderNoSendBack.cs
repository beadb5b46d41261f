/*
 * Records one order that needs no send-back, keyed by a 64-bit form code. It carries a two-value
 * status, two remark strings, and the people and times for feedback, stock-in and service
 * handling. The status is kept both as a byte and as a Status enum, and each setter updates the
 * other so the two stay equal.
 */
using System;

namespace Selnotec.ERP.Model.ThirdExpress
{
    /// <summary>
    /// 无需返回的订单
    /// </summary>
    public class OrderNoSendBack
    {
        /// <summary>
        /// 表单号 
        /// </summary>
        private long formCode;
        public long FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }
        /// <summary>
        /// 当前状态 
        /// </summary>
        public enum Status
        {
            HandIn = 0,//手工录入
            WarehouseIn = 1//已入外租
        }
        private byte statusValue;
        public byte StatusValue
        {
            get { return statusValue; }
            set
            {
                statusValue = value;
                // This assigns through the StatusEnum property, whose setter writes statusValue
                // again with the same number and touches only fields, so there is no recursion. A
                // byte of 1 gives WarehouseIn, and an undefined byte such as 7 parses to an enum
                // holding 7 without an exception.
                StatusEnum = (OrderNoSendBack.Status)Enum.Parse(typeof(OrderNoSendBack.Status), value.ToString());
            }
        }
        private Status status;
        public Status StatusEnum
        {
            get { return status; }
            set
            {
                status = value;
                // The cast back to byte cannot overflow for the two named members, 0 and 1.
                statusValue = (Byte)value;
            }
        }
        /// <summary>
        /// 备注(总单信息)
        /// </summary>
        private string remarkLog;
        public string RemarkLog
        {
            get { return remarkLog; }
            set { remarkLog = value; }
        }
        /// <summary>
        /// 备注(处理信息)
        /// </summary>
        private string remarkHouse;
        public string RemarkHouse
        {
            get { return remarkHouse; }
            set { remarkHouse = value; }
        }
        /// <summary>
        /// 反馈处理人
        /// </summary>
        private string backLoger;
        public string BackLoger
        {
            get { return backLoger; }
            set { backLoger = value; }
        }
        /// <summary>
        /// 反馈处理时间
        /// </summary>
        private DateTime backLogTime;
        /// <summary>
        /// Unset handler times hold DateTime.MinValue, since these are non-nullable DateTime
        /// fields.
        /// </summary>
        public DateTime BackLogTime
        {
            get { return backLogTime; }
            set { backLogTime = value; }
        }
        /// <summary>
        /// 入外租处理人
        /// </summary>
        private string inHouser;
        public string InnHouser
        {
            get { return inHouser; }
            set { inHouser = value; }
        }
        /// <summary>
        /// 入外租处理时间
        /// </summary>
        private DateTime inHouseTime;
        public DateTime InHouseTime
        {
            get { return inHouseTime; }
            set { inHouseTime = value; }
        }
        /// <summary>
        /// 客服处理人
        /// </summary>
        private string serviceMan;
        public string ServiceMan
        {
            get { return serviceMan; }
            set { serviceMan = value; }
        }
    }
}
