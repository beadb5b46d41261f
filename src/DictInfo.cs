/*
 * Holds one entry of a shared id-and-name dictionary, with an enabled flag and who last changed it
 * and when; SupplierBillInfo builds lists of these and looks entries up by Id.
 */
using System;

namespace Selnotec.ERP.Model
{
    /// <summary>
    /// 公共字典表实体
    /// </summary>
    public class DictInfo
    {
        #region 属性
        /// <summary>
        /// Id is the lookup key; nothing here keeps it unique, so a scan over a list of entries
        /// stops at the first match.
        /// </summary>
        private int id;		/// <summary>项目ID</summary>
        /// <summary>
        /// 项目ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }        
	    private string name;		/// <summary>项目名称</summary>
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private bool status;		/// <summary>项目状态[true表示启用]</summary>
        /// <summary>
        /// 项目状态[true表示启用]
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        private string recorder;		/// <summary>修改者名称</summary>
        /// <summary>
        /// 修改者名称
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }
        private DateTime recordTime;		/// <summary>修改时间</summary>
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }
        #endregion

        
        #region 构造
        /// <summary>
        /// The parameterless form leaves Id 0, Name null and Status false; the two-argument form
        /// below sets only Id and Name and leaves the rest at those defaults.
        /// </summary>
        public DictInfo() { }
        /// <summary>
        /// 简化构造
        /// </summary>
        public DictInfo(int id, string name) { this.id = id; this.name = name; }
        #endregion
    }
}
