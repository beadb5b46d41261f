/*
 * Records one saved mail: LoadedID numbers the saved record, MailID points at the stored mail, and
 * MessageID holds a string identifier. Each is a plain property over a private field.
 */
namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// MailLoaded 的摘要说明。
    /// </summary>
    public class MailLoaded
    {
        /// <summary>
        /// 已保存的邮件编码
        /// </summary>
        private int _loadedid;
        /// <summary>
        /// 保存到数据库中邮件的邮件编码
        /// </summary>
        private int _mailid;
        /// <summary>
        /// 邮件对应的短信编码
        /// </summary>
        private string _messageid;

        /// <summary>
        /// 已保存的邮件编码
        /// </summary>
        public int LoadedID
        {
            get
            {
                return _loadedid;
            }
            set
            {
                _loadedid = value;
            }
        }
        /// <summary>
        /// 保存到数据库中邮件的邮件编码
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
        /// 邮件对应的短信编码
        /// </summary>
        public string MessageID
        {
            // MessageID is a string while the other two IDs are ints, so it starts null rather
            // than 0 on a new instance.
            get
            {
                return _messageid;
            }
            set
            {
                _messageid = value;
            }
        }

    }
}
