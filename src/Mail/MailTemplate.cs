/*
 * Holds one mail template: its number, name and content text, each a plain property. MailSend
 * records which template it used through its own TemplateID.
 */
namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 邮件模板信息
    /// </summary>
    public class MailTemplate
    {
        /// <summary>
        /// 模板编号
        /// </summary>
        private int _templateid;
        /// <summary>
        /// 模板名称
        /// </summary>
        private string _templatename;
        /// <summary>
        /// 模板内容
        /// </summary>
        private string _templatecontent;

        /// <summary>
        /// 模板编号
        /// </summary>
        public int TemplateID
        {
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
        /// 模板名称
        /// </summary>
        public string TemplateName
        {
            get
            {
                return _templatename;
            }
            set
            {
                _templatename = value;
            }
        }

        /// <summary>
        /// 模板内容
        /// </summary>
        public string TemplateContent
        {
            // The content is returned exactly as stored; this class does not fill any placeholders
            // in it.
            get
            {
                return _templatecontent;
            }
            set
            {
                _templatecontent = value;
            }
        }
    }
}
