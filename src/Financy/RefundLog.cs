/*
 * Records one log line for a refund: the refund id, the operator and IP, the text and the time.
 * LogTime is taken from DateTime.Now when the object is built, and Operater defaults to a fixed
 * text until a caller sets it.
 */
namespace Selnotec.ERP.Model.Financy
{
    using System;

    public class RefundLog
    {
        private string mLogTxt;
        /// <summary>
        /// Read at construction rather than at save, so a delayed save keeps the earlier time
        /// unless LogTime is set.
        /// </summary>
        private DateTime mLogTime = DateTime.Now;
        private int mLogID;
        private int mRefundID;
        private string mOperater = "系统";
        private string mIP;

        public int LogID
        {
            get { return mLogID; }
            set { mLogID = value; }
        }

        public int RefundID
        {
            get { return mRefundID; }
            set { mRefundID = value; }
        }

        public string Operater
        {
            get { return mOperater; }
            set { mOperater = value; }
        }

        public string IP
        {
            get { return mIP; }
            set { mIP = value; }
        }

        public string LogTxt
        {
            get { return mLogTxt; }
            set { mLogTxt = value; }
        }

        public DateTime LogTime
        {
            get { return mLogTime; }
            set { mLogTime = value; }
        }
    }
}
