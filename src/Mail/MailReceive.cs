/*
 * Holds one received mail together with its handling trail: sender, recipient, subject and body,
 * the send date, stamps for creation, allocation, handling, deletion and permanent deletion,
 * separate Back values, and a status code. Each property reads and writes its own private field
 * with nothing checked or derived, and the empty constructor sets nothing, so every DateTime reads
 * DateTime.MinValue and every string null until assigned.
 */
namespace Selnotec.ERP.Model.Mail
{
    using System;

    public class MailReceive
    {
        private int _backnumber;
        private int _backsign;
        private DateTime _backtime;
        private string _bodytext;
        private DateTime _allocatetime;
        private DateTime _deletetime;
        private DateTime _foreverdeletetime;
        private DateTime _handledtime;
        private string _handledperson;
        private string _handledpersonname;
        private DateTime _createtime;
        private string _createperson;
        private int _mailid;
        private int _mailstatus;
        private string _mailto;
        private string _maifrom;
        private DateTime _senddate;
        private string _subject;

        public MailReceive()
        {}

        /// <summary>
        /// BackNumber, BackSign and BackTime are set separately; nothing ties a nonzero count to a
        /// set time.
        /// </summary>
        public int BackNumber { get { return _backnumber; } set { _backnumber = value; } }
        public int BackSign { get { return _backsign; } set { _backsign = value; } }
        public DateTime BackTime { get { return _backtime; } set { _backtime = value; } }
        public string BodyText { get { return _bodytext; } set { _bodytext = value; } }
        public DateTime AllocateTime { get { return _allocatetime; } set { _allocatetime = value; } }
        /// <summary>
        /// DeleteTime and ForeverDeleteTime are independent stamps; setting one leaves the other
        /// unchanged.
        /// </summary>
        public DateTime DeleteTime { get { return _deletetime; }set { _deletetime = value; } }
        public DateTime ForeverDeleteTime { get { return _foreverdeletetime; } set { _foreverdeletetime = value; } }
        public DateTime HandledTime { get { return _handledtime; } set { _handledtime = value; }}
        /// <summary>
        /// HandledPerson and HandledPersonName are two strings; nothing keeps the name matched to
        /// the person value.
        /// </summary>
        public string HandledPerson { get { return _handledperson; } set { _handledperson = value; } }
        public string HandledPersonName { get { return _handledpersonname; } set { _handledpersonname = value; } }
        public DateTime CreateTime { get { return _createtime; } set { _createtime = value; } }
        public string CreatePerson { get { return _createperson; } set { _createperson = value; } }
        public int MailID { get { return _mailid; } set { _mailid = value; } }
        /// <summary>
        /// MailStatus is a bare int with no enum here, so any integer is accepted.
        /// </summary>
        public int MailStatus { get { return _mailstatus; } set { _mailstatus = value; } }
        public string MailTo { get { return _mailto; } set { _mailto = value; } }
        public string MaiFrom { get { return _maifrom; } set { _maifrom = value; } }
        public DateTime SendDate { get { return _senddate; } set { _senddate = value; } }
        public string Subject { get { return _subject; } set { _subject = value; } }
    }
}
