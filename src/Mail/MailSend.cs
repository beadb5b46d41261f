using System;

namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 邮件发送队列信息
    /// </summary>
    public class MailSend
    {
        /// <summary>
        /// 发送队列编号
        /// </summary>
        private int _mailsendid;
        /// <summary>
        /// 邮件编号
        /// </summary>
        private int _mailid;
        /// <summary>
        /// 邮件发件人地址
        /// </summary>
        private string _mailfrom;
        /// <summary>
        /// 邮件发件人名称
        /// </summary>
        private string _mailfromname;
        /// <summary>
        /// 邮件收件人地址
        /// </summary>
        private string _mailto;
        /// <summary>
        /// 邮件主题
        /// </summary>
        private string _subject;
        /// <summary>
        /// 发送时间
        /// </summary>
        private DateTime _senddate;
        /// <summary>
        /// 邮件内容
        /// </summary>
        private string _bodytext;
        /// <summary>
        /// 客户类型 0 卡房客户 1 VANCL客户 2 员工
        /// </summary>
        private int _customertype;
        /// <summary>
        /// 模板编号
        /// </summary>
        private int _templateid;
        /// <summary>
        /// 任务编号
        /// </summary>
        private int _taskid;
        /// <summary>
        /// 邮件发送状态 0 未发送 1 发送 2 发送失败
        /// </summary>
        private int _mailsendstatus;
        /// <summary>
        /// 邮件创建时间
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// 邮件创建人
        /// </summary>
        private string _createperson;

        /// <summary>
        /// 发送队列编号
        /// </summary>
        public int MailSendID
        {
            // The queue entry id, distinct from MailID. Both are plain ints with 0 as the unset
            // value.
            get
            {
                return _mailsendid;
            }
            set
            {
                _mailsendid = value;
            }
        }

        /// <summary>
        /// 邮件编号
        /// </summary>
        public int MailID
        {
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
        /// 邮件发件人地址
        /// </summary>
        public string MailFrom
        {
            get
            {
                return _mailfrom;
            }
            set
            {
                _mailfrom = value;
            }
        }

        /// <summary>
        /// 邮件发件人名称
        /// </summary>
        public string MailFromName
        {
            get
            {
                return _mailfromname;
            }
            set
            {
                _mailfromname = value;
            }
        }

        /// <summary>
        /// 邮件收件人地址
        /// </summary>
        public string MailTo
        {
            get
            {
                return _mailto;
            }
            set
            {
                _mailto = value;
            }
        }

        /// <summary>
        /// 邮件主题
        /// </summary>
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
            }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime SendDate
        {
            // Never null. It reads DateTime.MinValue until set.
            get
            {
                return _senddate;
            }
            set
            {
                _senddate = value;
            }
        }

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string BodyText
        {
            // Kept as given. This class does not fill it from a template.
            get
            {
                return _bodytext;
            }
            set
            {
                _bodytext = value;
            }
        }

        /// <summary>
        /// 客户类型 0 卡房客户 1 VANCL客户 2 员工
        /// </summary>
        public int CustomerType
        {
            // Any int is accepted. New instances read 0, the first type in the list above.
            get
            {
                return _customertype;
            }
            set
            {
                _customertype = value;
            }
        }

        /// <summary>
        /// 模板编号
        /// </summary>
        public int TemplateID
        {
            // TemplateID and TaskID are stored as given. Nothing here checks that they point to an
            // existing template or task, and 0 means unset.
            get
            {
                return _templateid;
            }
            set
            {
                _templateid = value;
            }
        }

        /// <summary>
        /// 任务编号
        /// </summary>
        public int TaskID
        {
            get
            {
                return _taskid;
            }
            set
            {
                _taskid = value;
            }
        }

        /// <summary>
        /// 邮件发送状态 0 未发送 1 发送 2 发送失败
        /// </summary>
        public int MailSendStatus
        {
            // A new instance reads 0 here, which the comment above lists as not sent. Any int is
            // accepted, and values outside 0 to 2 are not rejected.
            get
            {
                return _mailsendstatus;
            }
            set
            {
                _mailsendstatus = value;
            }
        }

        /// <summary>
        /// 邮件创建时间
        /// </summary>
        public DateTime CreateTime
        {
            // Separate from SendDate, and it reads DateTime.MinValue until set.
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

        /// <summary>
        /// 邮件创建人
        /// </summary>
        public string CreatePerson
        {
            get
            {
                return _createperson;
            }
            set
            {
                _createperson = value;
            }
        }
    }
}
