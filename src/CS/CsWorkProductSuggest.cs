/*
 * Carries one product suggestion attached to a work order: the order number in TaskId, plus the
 * product, suit, size and remark. Each value is a plain get/set pair over a private field, with no
 * checks or defaults.
 */
namespace Selnotec.ERP.Model.CS
{
    /// <summary>
    /// 产品建议记录表的实体
    /// </summary>
    public class CsWorkProductSuggest
    {
        /// <summary>
        /// This long defaults to 0, so a suggestion built without a TaskId points at order 0 rather
        /// than at no order.
        /// </summary>
        private long _taskId;

        /// <summary>
        /// 工单号
        /// </summary>
        public long TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// All string fields here start null. Nothing replaces them with empty text, so consumers
        /// must allow null product, suit, size and remark values.
        /// </summary>
        private string _productCode;

        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        private string _productName;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        private string _remark;

        /// <summary>
        /// 产品建议描述
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _suitId;

        /// <summary>
        /// 套装编码
        /// </summary>
        public string SuitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        private string _suitName;

        /// <summary>
        /// 套装名称
        /// </summary>
        public string SuitName
        {
            get { return _suitName; }
            set { _suitName = value; }
        }

        private string _size;

        /// <summary>
        /// 尺码
        /// </summary>
        public string Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }
}
