/*
 * Pairs a count with its percentage for reports. The percentage is kept as a preformatted string,
 * not computed from Number, so the two agree only if the caller sets both consistently.
 */
namespace Selnotec.ERP.Model.Report
{
    /// <summary>
    /// 数量和百分比
    /// </summary>
    public class NumberPercentum
    {
        #region 字段
        /// <summary>
        /// 数量
        /// </summary>
        private int number;

        /// <summary>
        /// 百分比
        /// </summary>
        private string percentage;



        #endregion

        #region 属性
        /// <summary>
        /// 数量
        /// </summary>
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }

        /// <summary>
        /// 百分比
        /// </summary>
        public string Percentage
        {
            get
            {
                // Stored as text, so no rounding or percent-sign formatting happens in this class.
                return percentage;
            }
            set
            {
                percentage = value;
            }
        }
        #endregion
    }
}
