/*
 * Holds one entry of the mail operation log: which mail it concerns, who acted, who it was passed
 * to, what was done, any comment, and when. These are plain properties with no checks or computed
 * values.
 */
using System;

namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 邮件操作日志信息
    /// </summary>
    public class MailLog
    {
        /// <summary>
        /// 日志编号
        /// </summary>
        private int _logid;
        /// <summary>
        /// 邮件编号
        /// </summary>
        private int _mailid;
        /// <summary>
        /// 操作人
        /// </summary>
        private string _oper;
        /// <summary>
        /// 待处理人
        /// </summary>
        private string _deliverto;
        /// <summary>
        /// 动作描述
        /// </summary>
        private string _actiondesp;
        /// <summary>
        /// 备注
        /// </summary>
        private string _comment;
        /// <summary>
        /// 日志时间
        /// </summary>
        private DateTime _logtime;

        /// <summary>
        /// 日志编号
        /// </summary>
        public int LogID
        {
            // This starts at 0 on a new instance. Nothing in this class assigns it, so the number
            // comes from whatever code fills the object.
            get
            {
                return _logid;
            }
            set
            {
                _logid = value;
            }
        }

        /// <summary>
        /// 邮件编号
        /// </summary>
        public int MailID
        {
            // This ties the entry to a mail by its int number. MailLoaded and MailSend carry the
            // same MailID key.
            get
            {
                return _mailid;
            }
            set
            {
                _mailid = value;
            }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Oper
        {
            get
            {
                return _oper;
            }
            set
            {
                _oper = value;
            }
        }

        /// <summary>
        /// 待处理人
        /// </summary>
        public string DeliverTo
        {
            // No default is set, so an entry built without a recipient carries null here.
            get
            {
                return _deliverto;
            }
            set
            {
                _deliverto = value;
            }
        }

        /// <summary>
        /// 动作描述
        /// </summary>
        public string ActionDesp
        {
            get
            {
                return _actiondesp;
            }
            set
            {
                _actiondesp = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// 日志时间
        /// </summary>
        public DateTime LogTime
        {
            // A non-nullable DateTime, so an unset log time reads 0001-01-01 00:00.
            get
            {
                return _logtime;
            }
            set
            {
                _logtime = value;
            }
        }
    }
}
