/*
 * Defines one rule for converting general points into a coupon: how many points it takes, the
 * coupon's face value, the period the rule covers and whether it is currently valid. Each field is
 * stored as given, with no check between them.
 */
using System;


namespace Selnotec.ERP.Model.Marketing
{
    /// <summary>
    /// 通用积分转换兑换券实体
    /// </summary>
    public class PointToTranInfo
    {
        #region 构造函数
        public PointToTranInfo()
        { }
        #endregion

        #region Model
        private int _id;
        /// <summary>
        /// With Points 500 and Number 10, each 500 points stand for a coupon worth 10; no
        /// conversion is computed here.
        /// </summary>
        private int _points;
        private int _number;
        private DateTime _starttime;
        private DateTime _endtime;
        /// <summary>
        /// A separate switch, not derived from StartTime and EndTime, so a rule can be marked valid
        /// outside its period.
        /// </summary>
        private bool _isvalid;
        /// <summary>
        /// 编号ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 积分数
        /// </summary>
        public int Points
        {
            set { _points = value; }
            get { return _points; }
        }
        /// <summary>
        /// 兑换券面额
        /// </summary>
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid
        {
            set { _isvalid = value; }
            get { return _isvalid; }
        }
        #endregion Model

    }
}
