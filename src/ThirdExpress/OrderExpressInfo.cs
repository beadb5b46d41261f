/*
 * Carries the logistics state of one shop order as a node of a queue stored as XML on disk: the
 * waybill number, weights, destination hub, signer, courier and contact, remarks from logistics
 * and the customer, exception and return flags, compensation, cancel status and delivery
 * completion time. Every property is a simple public read-write pair, and the class keeps the
 * implicit parameterless constructor, which is the shape XML serializers need to rebuild it.
 */
using System;
using Selnotec.ERP.Model.Logistics;
using Selnotec.ERP.Common;

namespace Selnotec.ERP.Model.ThirdExpress
{
    /// <summary>
    /// 订单表(商城)实体
    /// 与数据库无对应， 只对应硬盘以xml格式存储型队列的一个节点
    /// </summary>
    public class OrderExpressInfo
    {      

        #region mapping staff
        /// <summary>
        /// A long, the same type as FormCode in OrderBatchDetail, so records can be matched on the
        /// order number.
        /// </summary>
        private long mFormCode;
        /// <summary>
        /// 订单号
        /// </summary>
        public long FormCode
        {
            set { mFormCode = value; }
            get { return mFormCode; }
        }
        private string mExpressCode;
        /// <summary>
        /// 运条号
        /// </summary>
        public string ExpressCode
        {
            set { mExpressCode  = value; }
            get { return mExpressCode; }
        }
        /// <summary>
        /// A float, unlike the decimal amounts elsewhere, so weights carry binary rounding; 0.1,
        /// for instance, is not stored exactly.
        /// </summary>
        private float mRealWeight;
        /// <summary>
        /// 实际称重
        /// </summary>
        public float RealWeight
        {
            set { mRealWeight  = value; }
            get { return mRealWeight; }
        }
        /// <summary>
        /// Explicitly starts at 0, the same as the default, so an unset volume weight reads 0.
        /// </summary>
        private float mVolumeWeight = 0;
        /// <summary>
        /// 体积重量
        /// </summary>
        public float VolumeWeight
        {
            set { mVolumeWeight  = value; }
            get { return mVolumeWeight; }
        }
        private string mGoalStation;
        /// <summary>
        /// 目的地转运中心
        /// </summary>
        public string GoalStation
        {
            set { mGoalStation  = value; }
            get { return mGoalStation; }
        }
        private string mSignMan;
        /// <summary>
        /// 签收人
        /// </summary>
        public string SignMan
        {
            set { mSignMan  = value; }
            get { return mSignMan; }
        }
        private string mExpressMan;
        /// <summary>
        /// 派件员信息
        /// </summary>
        public string ExpressMan
        {
            set { mExpressMan  = value; }
            get { return mExpressMan; }
        }
        private string mExpressPhone;
        /// <summary>
        /// 派件员联系方式
        /// </summary>
        public string ExpressPhone
        {
            set { mExpressPhone  = value; }
            get { return mExpressPhone; }
        }
        private string mExpressRemark;
        /// <summary>
        /// 物流备注
        /// </summary>
        public string ExpressRemark
        {
            set { mExpressRemark  = value; }
            get { return mExpressRemark; }
        }
        private string mGuestRemark;
        /// <summary>
        /// 队列来的客户备注
        /// </summary>
        public string GuestRemark
        {
            set { mGuestRemark  = value; }
            get { return mGuestRemark; }
        }
        /// <summary>
        /// A DateTime, not nullable, so an absent remark time reads as DateTime.MinValue.
        /// </summary>
        private DateTime mRemarkTime;
        /// <summary>
        /// 队列来的备注修改时间
        /// </summary>
        public DateTime RemarkTime
        {
            set { mRemarkTime  = value; }
            get { return mRemarkTime; }
        }
        /// <summary>
        /// Codes 0 to 4 carry the meanings listed; any other int is accepted without complaint.
        /// </summary>
        private int mDealResult;
        /// <summary>
        /// 0:不分类, 1退回揽件处理, 2退回发货地, 3联系不上用户, 4货到转单
        /// </summary>
        public int DealResult
        {
            set { mDealResult = value; }
            get { return mDealResult; }
        }
        private string mOtherRemark;
        /// <summary>
        /// 备注
        /// </summary>
        public string OtherRemark
        {
            set { mOtherRemark  = value; }
            get { return mOtherRemark; }
        }
        /// <summary>
        /// Starts false. IsExcept and IsReturn are separate flags, so a return is not implied by an
        /// exception here.
        /// </summary>
        private bool mIsExcept = false;
        /// <summary>
        /// 是否物流异常订单
        /// </summary>
        public bool IsExcept
        {
            set { mIsExcept = value; }
            get { return mIsExcept; }
        }
        /// <summary>
        /// A decimal amount, 0 until a compensation is set.
        /// </summary>
        private decimal mCompensate = 0;
        /// <summary>
        /// 赔付金额
        /// </summary>
        public decimal Compensate
        {
            set { mCompensate = value; }
            get { return mCompensate; }
        }
        private bool mIsReturn = false;
        /// <summary>
        /// 是否物流异常返库订单
        /// </summary>
        public bool IsReturn
        {
            set { mIsReturn = value; }
            get { return mIsReturn; }
        }
        /// <summary>
        /// The three cancel states 0, 1 and 2 are stored unchecked, so other values pass too.
        /// </summary>
        private int mStatus;/// <summary>
        /// 0默认不能取消；1可以取消；2取消成功
        /// </summary>
        public int Status
        {
            set { mStatus = value; }
            get { return mStatus; }
        }
        /// <summary>
        /// The field has no access modifier, so it is private by C# default.
        /// </summary>
        DateTime mDeliverCompleteTime;
        /// <summary>
        /// 物流签收完成时间
        /// </summary>
        public DateTime DeliverCompleteTime
        {
            get { return mDeliverCompleteTime; }
            set { mDeliverCompleteTime = value; }
        }
        #endregion     
    }

    

    

}
