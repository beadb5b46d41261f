/*
 * Pairs a mail status id with its display name, a plain lookup entry whose setters store values
 * unchecked.
 */
namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 邮件状态实体
    /// </summary>
    public class MailStatus
    {
        private int _statusid;
        /// <summary>
        /// 状态ID
        /// </summary>
        public int StatusID
        {
            set { _statusid = value; }
            get { return _statusid; }
        }
        /// <summary>
        /// Null until set, since no constructor gives it a value.
        /// </summary>
        private string _statusname;
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName
        {
            set { _statusname = value; }
            get { return _statusname; }
        }
    }
}
