/*
 * Holds one customer-service work order on top of the WorkBase fields. It adds contact, order,
 * department and customer details, and turns stored codes into display text. ContactWayName,
 * OrderTypeName, LevelStar and EnumStatus read int or string codes kept in fields. They pass those
 * codes through the static helpers GetContactWayName, GetOrderTypeName and GetLevelStar, or
 * through Enum.Parse, so the helpers and the nested enums must stay in step with the stored codes.
 * IsEqual compares a chosen set of fields with another instance, and ProductSuggests carries the
 * product suggestions that take part in that comparison.
 */
using System;
using System.Collections.Generic;
using Selnotec.WorkFlow;

namespace Selnotec.ERP.Model.CS
{
    /// <summary>
    /// CSWorkInfo 的摘要说明。
    /// </summary>
    public class CSWorkInfo : WorkBase
    {
        #region 构造方法

        /// <summary>
        /// 初始化CSWorkInfo信息
        /// </summary>
        public CSWorkInfo()
        {
        }
        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置表单编号
        /// </summary>
        public long FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }

        ///<summary>
        ///设置或获取任务分配时间
        ///</summary>
        public DateTime DistributeTime
        {
            // The backing field is a non-nullable DateTime, so an unassigned distribute time reads
            // as default(DateTime), 0001-01-01 00:00, rather than null.
            set { distributeTime = value; }
            get { return distributeTime; }
        }

        ///<summary>
        ///设置或获取处理建议
        ///</summary>
        public string Advice
        {
            set { advice = value; }
            get { return advice; }
        }
        ///<summary>
        ///设置或获取派往部门
        ///</summary>
        public string ToDept
        {
            set { toDept = value; }
            get { return toDept; }
        }
        ///<summary>
        ///获取派往部门名称
        ///</summary>
        public string ToDeptName
        {
            // There is no setter, and nothing in this class assigns toDeptName. It stays null
            // unless a derived class writes the protected field.
            get { return toDeptName; }
        }
        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime OffTime
        {
            // Like DistributeTime and ResolveTime, an unassigned value reads as 0001-01-01 00:00,
            // not null.
            get { return offTime; }
            set { offTime = value; }
        }

        /// <summary>
        /// 外部联系方式
        /// </summary>
        public int ContactWay
        {
            // This is stored as a plain int with no range check. Codes outside ContactWayType (0,
            // 1, 2) are accepted here and only surface as an empty ContactWayName.
            set { contactWay = value; }
            get { return contactWay; }
        }

        /// <summary>
        /// 外部联系方式名
        /// </summary>
        public string ContactWayName
        {
            get
            {
                try
                {
                    // contactWay.ToString() gives a numeric string, and Enum.Parse accepts numbers
                    // even when no member has that value. For example, 1 parses to email and
                    // yields "电子邮件". 7 parses to an unnamed value, falls to the helper's default
                    // branch and yields an empty string.
                    return GetContactWayName((ContactWayType)Enum.Parse(typeof(ContactWayType), contactWay.ToString()));
                }
                catch
                {
                    // Any exception from the parse or the lookup is swallowed and shown as an
                    // empty name. This is the same result an undefined code gives, so reading the
                    // property never throws.
                    return "";
                }
            }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        public int OrderType
        {
            // There is no range check here. Any int is stored, and only OrderTypeName shows
            // whether it matches an EnumOrderType member.
            set { orderType = value; }
            get { return orderType; }
        }

        /// <summary>
        /// 订单类型名
        /// </summary>
        public string OrderTypeName
        {
            // There is no try/catch here. An int always formats to a numeric string that
            // Enum.Parse accepts: 0 gives "无订单", 2 gives "退换货订单", and an unnamed value such as 9
            // gives an empty string from the default branch.
            get { return GetOrderTypeName((EnumOrderType)Enum.Parse(typeof(EnumOrderType), orderType.ToString())); }
        }

        /// <summary>
        /// 表示级别的星数
        /// </summary>
        public string LevelStar
        {
            // The level value comes from the base class. Level 3 gives "★★★", and level 0 or any
            // negative level gives an empty string.
            get { return GetLevelStar(level); }
        }

        /// <summary>
        /// 获取工单类型名
        /// </summary>
        public string CategoryName
        {
            // Like ToDeptName, CategoryName, CreatorName and ExecutorName expose protected fields
            // with no setter. Nothing here writes them, so they hold values only if a derived
            // class assigns them.
            get { return categoryName; }
        }

        /// <summary>
        /// 获取状态名。当查询工单预览时，会取得相应的名称
        /// </summary>
        public string StatusName
        {
            // This returns the stored field as is; it is not derived from the status code. To get
            // a name from the code itself, use GetStatusName(EnumStatus).
            get { return statusName; }
        }

        /// <summary>
        /// 获取创建人姓名
        /// </summary>
        public string CreatorName
        {
            get { return creatorName; }
        }

        /// <summary>
        /// 获取处理人姓名
        /// </summary>
        public string ExecutorName
        {
            get { return executorName; }
        }

        /// <summary>
        /// 将状态码转换成状态枚举
        /// </summary>
        public TaskStatus EnumStatus
        {
            get
            {
                // status is the inherited string code. Enum.Parse accepts a member name such as
                // "handling" or a number such as "2", and both give TaskStatus.handling. Name
                // matching is case-sensitive. A null, empty or unrecognised string throws instead
                // of falling back to a default, unlike ContactWayName. A number with no member,
                // such as "5", parses to an unnamed value.
                return (TaskStatus)Enum.Parse(typeof(TaskStatus), status);
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        /// <summary>
        /// 分配人
        /// </summary>
        public string Distributor
        {
            // This is a free-text person identifier with no default, so it is null until assigned.
            // IsEqual does not compare it.
            get { return distributor; }
            set { distributor = value; }
        }

        /// <summary>
        /// 解决时间
        /// </summary>
        public DateTime ResolveTime
        {
            // This is separate from OffTime; the two DateTime values are set independently and
            // neither is derived from the other. An unset value reads 0001-01-01.
            get { return resolveTime; }
            set { resolveTime = value; }
        }

        /// <summary>
        /// 报单类型
        /// </summary>
        public byte SalesType
        {
            // The field initializer starts this at 2 rather than 0, so a new instance reports 2
            // until a caller sets it. UpwardType and Sex share the same starting value.
            get { return salesType; }
            set { salesType = value; }
        }

        /// <summary>
        /// 上行类型
        /// </summary>
        public byte UpwardType
        {
            get { return upwardType; }
            set { upwardType = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public byte Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// 称呼
        /// </summary>
        public string Title1
        {
            // Title1 is not compared in IsEqual, so two orders that differ only in this form of
            // address still count as equal.
            get { return title1; }
            set { title1 = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        ///<summary>
        ///设置真实姓名
        ///</summary>
        public string TrueName
        {
            get { return trueName; }
            set { trueName = value; }
        }

        ///<summary>
        ///设置或获取联系地址
        ///</summary>
        public string Address
        {
            set { address = value; }
            get { return address; }
        }

        ///<summary>
        ///设置或获取E-mail地址
        ///</summary>
        public string EMail
        {
            // EMail is not part of the IsEqual comparison, so a differing address alone does not
            // make two orders unequal.
            set { email = value; }
            get { return email; }
        }

        ///<summary>
        ///设置或获取来去电号码
        ///</summary>
        public string CallPhone
        {
            set { callPhone = value; }
            get { return callPhone; }
        }
        #region 多个工单修改弹出窗口
        /// <summary>
        /// There is no initializer, so the list is null on a new instance. Code that enumerates
        /// ProductSuggests must check for null first.
        /// </summary>
        private List<CsWorkProductSuggest> _productSuggests;

        /// <summary>
        /// 用于多个工单修改的弹出窗口选择产品建议，在修改之前是无效数据
        /// </summary>
        public List<CsWorkProductSuggest> ProductSuggests
        {
            get { return _productSuggests; }
            set { _productSuggests = value; }
        }
        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// 比较判断工单里“是否构成多个工单修改的合并条件”
        /// 客服编码、处理部门、工单级别、工单概述、工单信息内容必须一样才合并。
        /// 以“ID, CategoryID, Advice, ContactWay, Problem, CurrentExecutor, FormCode, Level, OrderType, Title, ToDept, UserName, TrueName, Address, Phone, CallPhone, SalesType, UpwardType, Sex”多个字段判断与现有工单数据会否构成不一样。
        /// </summary>
        /// <param name="work2"></param>
        /// <returns></returns>
        public bool IsEqual(CSWorkInfo work2)
        {
            // When work2 is null this condition is false and the method returns false. Every
            // non-null argument goes on to the field-by-field comparison.
            if ((this != null && work2 != null) || (this == null && work2 == null))
            {
                // Strings compare by value with ==, but ProductSuggests is a List, and == compares
                // references. Two orders whose lists hold the same suggestions in separate list
                // objects are therefore unequal, while two null lists count as equal. Title1,
                // EMail, Distributor, DistributeTime, OffTime, ResolveTime and the status code are
                // not compared.
                return this.ID == work2.ID && this.CategoryID == work2.categoryID && this.Advice == work2.Advice && this.ContactWay == work2.ContactWay && this.Problem == work2.Problem && this.CurrentExecutor == work2.CurrentExecutor && this.FormCode == work2.FormCode && this.Level == work2.Level && this.OrderType == work2.OrderType && this.Title == work2.Title && this.ToDept == work2.ToDept && this.SalesType == work2.SalesType && this.Phone == work2.Phone && this.UserName == work2.UserName && this.Address == work2.Address && this.TrueName == work2.TrueName && this.CallPhone == work2.callPhone && this.sex == work2.sex && this.upwardType == work2.upwardType && this.ProductSuggests == work2.ProductSuggests;
            }
            // This is reached only when work2 is null.
            return false;
        }
        #endregion

        #region 静态帮助方法

        /// <summary>
        /// 将工单状态转换成相应的名称
        /// </summary>
        /// <param name="status">指定的工单状态</param>
        /// <returns>工单状态的相应名称</returns>
        public static string GetStatusName(TaskStatus status)
        {
            // Starting from the empty string means an unnamed TaskStatus, such as one parsed from
            // "5", returns "" rather than null.
            string result = string.Empty;
            switch (status)
            {
                case TaskStatus.canceled:
                    result = "人工关闭";
                    break;
                case TaskStatus.undistribute:
                    result = "未分配";
                    break;
                case TaskStatus.distributed:
                    result = "已分配";
                    break;
                case TaskStatus.handling:
                    result = "处理中";
                    break;
                case TaskStatus.handled:
                    result = "已处理";
                    break;
                case TaskStatus.resolved:
                    result = "已解决";
                    break;
                case TaskStatus.reopen:
                    result = "继续跟踪";
                    break;
                case TaskStatus.systemShut:
                    result = "系统关闭";
                    break;
                case TaskStatus.callBackOver:
                    result = "回访结束";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// 将联系方式枚举转换为文字
        /// </summary>
        /// <param name="way">指定的联系方式</param>
        /// <returns>联系方式的相应名称</returns>
        public static string GetContactWayName(ContactWayType way)
        {
            string result = string.Empty;
            // This follows the same pattern as GetStatusName: a value with no case leaves the
            // initial empty string.
            switch (way)
            {
                case ContactWayType.call:
                    result = "电话";
                    break;
                case ContactWayType.email:
                    result = "电子邮件";
                    break;
                case ContactWayType.other:
                    result = "其他";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// 获得指定订单类型的文本描述
        /// </summary>
        /// <param name="type">订单类型枚举</param>
        /// <returns>指定订单类型的文本描述</returns>
        public static string GetOrderTypeName(EnumOrderType type)
        {
            string result = string.Empty;
            // An unnamed EnumOrderType value matches no case and returns the empty string set
            // above.
            switch (type)
            {
                case EnumOrderType.no:
                    result = "无订单";
                    break;
                case EnumOrderType.aftersales:
                    result = "退换货订单";
                    break;
                case EnumOrderType.common:
                    result = "普通订单";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// 得到相应级别的名称
        /// </summary>
        /// <param name="level">级别int值</param>
        /// <returns>级别名称</returns>
        public static string GetLevelName(int level)
        {
            string result = string.Empty;
            // This maps levels 1 to 5 to names. 0, negative values and anything above 5 return an
            // empty string. No property in this class calls it; LevelStar uses GetLevelStar
            // instead.
            switch (level)
            {
                case 1:
                    result = "轻微";
                    break;
                case 2:
                    result = "一般";
                    break;
                case 3:
                    result = "重要";
                    break;
                case 4:
                    result = "紧急";
                    break;
                case 5:
                    result = "重要紧急";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// 获得代表级别的星的字符串
        /// </summary>
        /// <param name="level">级别</param>
        /// <returns>用来表示级别的星星的字符串</returns>
        public static string GetLevelStar(int level)
        {
            string result = string.Empty;
            // One star is appended per level unit, so level 3 gives "★★★". Level 0 or below never
            // enters the loop and returns an empty string. No upper bound is applied, so level 10
            // gives ten stars.
            for (int i = 0; i < level; i++)
            {
                result += "★";
            }

            return result;
        }
        #endregion

        #region 状态枚举定义

        /// <summary>
        /// 工单状态
        /// </summary>
        public enum TaskStatus : int
        {
            /// <summary>
            /// 人工关闭(撤单)
            /// </summary>
            canceled = -1,

            /// <summary>
            /// 已创建(未分配)
            /// </summary>
            undistribute = 0,

            /// <summary>
            /// 已分配
            /// </summary>
            distributed = 1,

            /// <summary>
            /// 处理中 
            /// </summary>
            handling = 2,

            /// <summary>
            /// 已处理未解决
            /// </summary>
            handled = 3,

            /// <summary>
            /// 已解决
            /// </summary>
            resolved = 10,

            /// <summary>
            /// 继续跟踪
            /// </summary>
            reopen = 11,

            /// <summary>
            /// 系统关闭(10.30天后 20)
            /// </summary>
            systemShut = 20,

            /// <summary>
            /// 回访结束
            /// </summary>
            callBackOver = 21
        }

        /// <summary>
        /// 联系方式的枚举
        /// </summary>
        public enum ContactWayType : int
        {
            /// <summary>
            /// 来电
            /// </summary>
            call = 0,

            /// <summary>
            /// 邮件
            /// </summary>
            email = 1,

            /// <summary>
            /// 其他
            /// </summary>
            other = 2
        }

        /// <summary>
        /// 订单类型的枚举
        /// </summary>
        public enum EnumOrderType : int
        {
            /// <summary>
            /// 无订单
            /// </summary>
            no = 0,

            /// <summary>
            /// 普通订单
            /// </summary>
            common = 1,

            /// <summary>
            /// 退换货订单
            /// </summary>
            aftersales = 2
        }
        #endregion

        #region 变量

        /// <summary>
        /// 报单类型
        /// </summary>
        private byte salesType = 2;

        /// <summary>
        /// 上行类型
        /// </summary>
        private byte upwardType = 2;

        /// <summary>
        /// 性别，默认为未知
        /// </summary>
        private byte sex = 2;

        /// <summary>
        /// 表单编号
        /// </summary>
        protected long formCode;

        /// <summary>
        /// 分配时间
        /// </summary>
        protected DateTime distributeTime;

        /// <summary>
        /// 处理建议
        /// </summary>
        protected string advice;

        /// <summary>
        /// 待部门
        /// </summary>
        protected string toDept;

        /// <summary>
        /// 待部门名称
        /// </summary>
        protected string toDeptName;

        /// <summary>
        /// 解决时间
        /// </summary>
        protected DateTime offTime;

        /// <summary>
        /// 外部联系方式
        /// </summary>
        protected int contactWay;

        /// <summary>
        /// 订单类型
        /// </summary>
        protected int orderType;

        /// <summary>
        /// 分类名
        /// </summary>
        protected string categoryName;

        /// <summary>
        /// 状态名
        /// </summary>
        protected string statusName;

        /// <summary>
        /// 创建姓名
        /// </summary>
        protected string creatorName;

        /// <summary>
        /// 处理人姓名
        /// </summary>
        protected string executorName;

        /// <summary>
        /// 电话
        /// </summary>
        protected string phone;

        /// <summary>
        /// 分配人
        /// </summary>
        private string distributor;

        /// <summary>
        /// 工单处理完成时间
        /// </summary>
        private DateTime resolveTime;

        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;

        /// <summary>
        /// 真实姓名
        /// </summary>
        private string trueName;

        /// <summary>
        /// 联系地址
        /// </summary>
        private string address;

        /// <summary>
        /// 称呼
        /// </summary>
        private string title1;

        /// <summary>
        /// 邮箱
        /// </summary>
        private string email;

        /// <summary>
        /// 来去电号码
        /// </summary>
        private string callPhone;
        #endregion

    }
}
