namespace Selnotec.ERP.Model.Order
{
    /// <summary>
    /// 订单备注信息
    /// </summary>
    public class SuggestionInfo
    {
        #region 属性

        /// <summary>
        /// 备忘
        /// </summary>
        public string SuggestMessage { get; set; }

        #endregion
    }
}
