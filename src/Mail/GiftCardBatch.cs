/*
 * Describes one batch of gift cards as the shop stores it: the card-number prefix, face value, how
 * many cards the batch produced, the validity window, the minimum order amount and a set of usage
 * flags, plus ownership and audit fields. Each property reads and writes its private field with no
 * checks and no values derived from others. Any rule, such as valid dates or positive amounts, is
 * left to the code that fills the object.
 */
using System;
using Selnotec.ERP.Common;

namespace Selnotec.ERP.Model.Mail
{
    /// <summary>
    /// 礼品卡批次实体(对应商城GiftCardBatch)
    /// </summary>
    public class GiftCardBatch
    {
        /// <summary>
        /// Leaves numbers at 0, booleans false, strings null and dates at DateTime.MinValue until
        /// the properties are set.
        /// </summary>
        public GiftCardBatch()
        { }
        private int _batchid;                               /// <summary>批次ID</summary>
        /// <summary>
        /// Held as a string, so leading zeros and letters in the prefix survive.
        /// </summary>
        private string _cardbatchid;                        /// <summary>批次卡号前缀</summary>
        private DateTime _batchdate;                        /// <summary>批次生成日期</summary>
        /// <summary>
        /// Face value per card; the batch's total face value is this times _cardnumber, for example
        /// 100 with 50 cards gives 5000, but no member here computes it.
        /// </summary>
        private decimal _cardsum;                           /// <summary>卡面额</summary>
        private int _cardnumber;                            /// <summary>批次生成卡数量</summary>
        /// <summary>
        /// Only 1 and 2 are given meaning in the comments; the int itself accepts any value.
        /// </summary>
        private int _cardtype;                              /// <summary>卡类型: 1通用卡, 2连衣卡</summary>
        /// <summary>
        /// Begin and end times are independent fields; nothing here checks that the start comes
        /// before the end.
        /// </summary>
        private DateTime _begintime;                        /// <summary>有效期起始时间</summary>
        private DateTime _endtime;                          /// <summary>有效期结束时间</summary>
        /// <summary>
        /// Kept as a decimal alongside _cardsum, so the threshold and the face value share the same
        /// exact money type.
        /// </summary>
        private decimal _needsum;                           /// <summary>订单满此金额才能使用</summary>
        /// <summary>
        /// An int code; the three groups named in the comment are not mapped to numbers in this
        /// class.
        /// </summary>
        private int _usertype;                              /// <summary>用户群类型(无,VIP,SVIP)</summary>
        /// <summary>
        /// This flag and the four after it, down to _allowtrans, each start false, as does
        /// _needcommission further down.
        /// </summary>
        private bool _ismulti;                              /// <summary>是否可叠加使用</summary>
        private bool _commoncardsign;                       /// <summary>是否养老卡</summary>
        private bool _allowexp;                             /// <summary>是否可以养老卡订单使用</summary>
        private bool _allowspe;                             /// <summary>是否可以正价特卖商品使用</summary>
        private bool _allowtrans;                           /// <summary>是否可以固化订单使用</summary>
        /// <summary>
        /// An int code for the three accounting groups named in the comment; the mapping to numbers
        /// is not defined here.
        /// </summary>
        private int _accounting;                            /// <summary>归属于偏财,偏商,时尚</summary>
        /// <summary>
        /// Department number kept as a string, so codes compare as text.
        /// </summary>
        private string _deptno;                             /// <summary>归属部门</summary>
        private bool _needcommission;                       /// <summary>是否需要计提佣金</summary>
        private string _applicant;                          /// <summary>申请人</summary>
        private string _remarks;                            /// <summary>备忘录</summary>
        /// <summary>
        /// Creation time and creator are separate from _batchdate; the class fills none of them
        /// itself.
        /// </summary>
        private DateTime _createtime;                       /// <summary>创建时间</summary>
        private string _createperson;                       /// <summary>创建人</summary>
        /// <summary>
        /// Backs Memo; unlike its neighbours, its name has no leading underscore.
        /// </summary>
        private string memo;                                /// <summary>备用字段</summary>

        #region 属性
        /// <summary>
        /// 批次ID
        /// </summary>
        public int BatchID
        {
            // Each property below pairs a setter and a getter on its field with nothing in
            // between, so a value reads back exactly as it was set.
            set { _batchid = value; }
            get { return _batchid; }
        }
        /// <summary>
        /// 批次卡号前缀
        /// </summary>
        public string CardBatchID
        {
            set { _cardbatchid = value; }
            get { return _cardbatchid; }
        }
        /// <summary>
        /// 批次生成日期
        /// </summary>
        public DateTime BatchDate
        {
            set { _batchdate = value; }
            get { return _batchdate; }
        }
        /// <summary>
        /// 卡面额
        /// </summary>
        public decimal CardSum
        {
            set { _cardsum = value; }
            get { return _cardsum; }
        }
        /// <summary>
        /// 批次生成卡数量
        /// </summary>
        public int CardNumber
        {
            set { _cardnumber = value; }
            get { return _cardnumber; }
        }
        /// <summary>
        /// 卡类型:1通用卡,2连衣卡
        /// </summary>
        public int CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        /// <summary>
        /// 生效期起始日期
        /// </summary>
        public DateTime BeginTime
        {
            set { _begintime = value; }
            get { return _begintime; }
        }
        /// <summary>
        /// 生效期结束日期
        /// </summary>
        public DateTime EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        /// <summary>
        /// 订单满此金额才能使用
        /// </summary>
        public decimal NeedSum
        {
            set { _needsum = value; }
            get { return _needsum; }
        }
        /// <summary>
        /// 用户群类型(无,VIP,SVIP)
        /// </summary>
        public int UserType
        {
            set { _usertype = value; }
            get { return _usertype; }
        }
        /// <summary>
        /// 是否能同时使用
        /// </summary>
        public bool IsMulti
        {
            set { _ismulti = value; }
            get { return _ismulti; }
        }
        /// <summary>
        /// 是否养老卡
        /// </summary>
        public bool CommonCardSign
        {
            set { _commoncardsign = value; }
            get { return _commoncardsign; }
        }
        /// <summary>
        /// 是否能养老卡订单使用
        /// </summary>
        public bool AllowExp
        {
            set { _allowexp = value; }
            get { return _allowexp; }
        }
        /// <summary>
        /// 是否能正价特卖商品使用
        /// </summary>
        public bool AllowSpe
        {
            set { _allowspe = value; }
            get { return _allowspe; }
        }
        /// <summary>
        /// 是否可以固化订单使用
        /// </summary>
        public bool AllowTrans
        {
            set { _allowtrans = value; }
            get { return _allowtrans; }
        }
        /// <summary>
        /// 归属于偏财,偏商,时尚
        /// </summary>
        public int Accounting
        {
            set { _accounting = value; }
            get { return _accounting; }
        }
        /// <summary>
        /// 归属部门
        /// </summary>
        public string DeptNO
        {
            set { _deptno = value; }
            get { return _deptno; }
        }
        /// <summary>
        /// 是否计提佣金
        /// </summary>
        public bool NeedCommission
        {
            set { _needcommission = value; }
            get { return _needcommission; }
        }
        /// <summary>
        /// 申请人
        /// </summary>
        public string Applicant
        {
            set { _applicant = value; }
            get { return _applicant; }
        }
        /// <summary>
        /// 备忘录
        /// </summary>
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatePerson
        {
            set { _createperson = value; }
            get { return _createperson; }
        }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string Memo
        {
            set { memo = value; }
            get { return memo; }
        }
        #endregion
    }
}
