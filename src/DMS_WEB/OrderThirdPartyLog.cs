/*
 * Holds one log record identified by LogID and linked to an order by FormCode, with source IP,
 * text, type, time, operator and status. All of these are plain properties with no validation and
 * no derived values.
 */
namespace Selnotec.ERP.Model.DMS_WEB
{
    using System;

    public class OrderThirdPartyLog
    {
        private long _formcode;
        private string _ip;
        private int _logid;
        private string _logtxt;
        /// <summary>
        /// A non-nullable DateTime, so a record whose time was never set reports 0001-01-01 00:00
        /// rather than no time.
        /// </summary>
        private DateTime _logtime;
        /// <summary>
        /// LogType and Status are free strings, not enums. Any text is accepted, and == comparisons
        /// on them depend on exact spelling and case.
        /// </summary>
        private string _logtype;
        private string _operater;
        private string _status;

        public long FormCode
        {
            get
            {
                return this._formcode;
            }
            set
            {
                this._formcode = value;
            }
        }

        public string IP
        {
            get
            {
                return this._ip;
            }
            set
            {
                this._ip = value;
            }
        }

        public int LogID
        {
            get
            {
                return this._logid;
            }
            set
            {
                this._logid = value;
            }
        }

        public string LogTxt
        {
            get
            {
                return this._logtxt;
            }
            set
            {
                this._logtxt = value;
            }
        }

        public DateTime LogTime
        {
            get
            {
                return this._logtime;
            }
            set
            {
                this._logtime = value;
            }
        }

        public string LogType
        {
            get
            {
                return this._logtype;
            }
            set
            {
                this._logtype = value;
            }
        }

        public string Operater
        {
            get
            {
                return this._operater;
            }
            set
            {
                this._operater = value;
            }
        }

        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
    }
}
