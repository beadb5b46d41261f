/*
 * Describes one mail template category: its ID, name, description, the ID of a parent category, a
 * deletion flag and the template text itself. Every member is a plain field-backed property with
 * no validation or derived values.
 */
namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 邮件模板类型
    /// </summary>
    public class MailTemplateType
    {
        int _categoryid;
        /// <summary>
        /// 邮件分类ID
        /// </summary>
        public int CategoryID
        {
            get { return _categoryid; }
            set { _categoryid = value; }
        }
        string _categoryname;
        /// <summary>
        /// 邮件分类名称
        /// </summary>
        public string CategoryName
        {
            get { return _categoryname; }
            set { _categoryname = value; }
        }
        string _desp;
        /// <summary>
        /// 邮件分类描述
        /// </summary>
        public string Desp
        {
            get { return _desp; }
            set { _desp = value; }
        }
        
        /// <summary>
        /// Only an int. Nothing here checks that it names an existing category or differs from
        /// CategoryID.
        /// </summary>
        int _parentid;
        /// <summary>
        /// 邮件父分类ID
        /// </summary>
        public int ParentID
        {
            get { return _parentid; }
            set { _parentid = value; }
        }
        /// <summary>
        /// Marks deletion with a flag instead of removing the object. Nothing in this class reacts
        /// to the flag.
        /// </summary>
        bool _isdelete;
        /// <summary>
        /// 是否被删除
        /// </summary>
        public bool IsDelete
        {
            get { return _isdelete; }
            set { _isdelete = value; }
        }
        /// <summary>
        /// Raw template text, stored and returned unchanged.
        /// </summary>
        string _template;
        /// <summary>
        /// 模板内容
        /// </summary>
        public string Template
        {
            get { return _template; }
            set { _template = value; }

        }
    }
}
