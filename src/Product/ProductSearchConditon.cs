using System;
using System.Collections.Generic;

namespace Selnotec.ERP.Model.Product
{
    /// <summary>
    /// 搜索条件
    /// </summary>
    public class ProductSearchConditon
    {
        /// <summary>
        /// 关键字：产品名称或产品代码或开发人或产品线
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        /// 分类id
        /// </summary>
        public int CategoryId { get; set; }

        /// <summary>
        /// 是否叶子
        /// </summary>
        public bool IsLeaf { get; set; }

        /// <summary>
        /// Every filter defaults to zero, false, MinValue or null. Nothing here checks them, so the
        /// query side decides which unset values mean no filter.
        /// </summary>
        public int TopCategoryId { get; set; }

        /// <summary>
        /// 创建时间起始
        /// </summary>
        public DateTime CreateTimeBegin { get; set; }

        /// <summary>
        /// 创建时间截至
        /// </summary>
        public DateTime CreateTimeEnd { get; set; }

        /// <summary>
        /// 是否验证时间
        /// </summary>
        public bool TimeChecked { get; set; }

        /// <summary>
        /// 分类列表
        /// </summary>
        public IList<string> CategoryIds { get; set; }

        /// <summary>
        /// 开发人id
        /// </summary>
        public string DevelopId { get; set; }

        /// <summary>
        /// 产品线id
        /// </summary>
        public string SerialId { get; set; }
    }
}
