/*
 * Carries one member's marketing profile as a flat set of read-write properties: registration and
 * source, purchase and login counters, e-mail and mobile contact with their check labels and
 * update times, a single addressee with its address parts, ten free label slots, and analysis
 * results such as level, activity and value. Every property is a plain get/set over its own
 * private field, with no check, conversion or derived value, so the object holds exactly what the
 * filling code assigns. The constructor sets nothing, so no order of calls is needed and unset
 * fields keep their type defaults.
 */
namespace Selnotec.ERP.Model.Customer
{
    using System;

	/// <summary>
	/// UserMarketing 的摘要说明

	/// </summary>
	public class UserMarketing
	{
        /// <summary>
        /// None of these fields has an initializer, so until a setter runs an int reads 0, the
        /// decimal 0m, a DateTime DateTime.MinValue and a string null.
        /// </summary>
        private int _usermarketingid;
        private int _userid;
        private string _username;
        /// <summary>
        /// DateTime here is not nullable, so this and the other date fields can never read null; a
        /// date that was never assigned reads DateTime.MinValue, and a test such as "before a
        /// cutoff" counts it as the earliest possible date.
        /// </summary>
        private DateTime _regtime;
        private string _medianame;
        private int _shoppingnumber;
        /// <summary>
        /// Money uses decimal, so sums stay exact in base ten, e.g. 0.1m + 0.2m is exactly 0.3m,
        /// unlike double.
        /// </summary>
        private decimal _shoppingmoney;
        private DateTime _firstshopping;
        private DateTime _latestshopping;
        private int _loginnumber;
        private DateTime _lastlogin;
        private string _email;
        private string _emailvalidname;
        private DateTime _emailupdatetime;
        private string _phone;
        private string _mobile;
        private string _smsvalidname;
        private DateTime _mobileupdatetime;
        /// <summary>
        /// One addressee id and one set of address fields, so an object describes a single address;
        /// several addresses for one member need several objects or another structure.
        /// </summary>
        private int _addresseeid;
        private string _truename;
        private string _province;
        private string _city;
        private string _area;
        private string _address;
        private string _postalcode;
        private string _addressvalidname;
        private DateTime _addressupdatetime;
        private int _receivingnumber;
        /// <summary>
        /// Ten separate string slots rather than a collection; code that handles labels must name
        /// each of Label1 to Label10, and an eleventh label needs a new field and property.
        /// </summary>
        private string _label1;
        private string _label2;
        private string _label3;
        private string _label4;
        private string _label5;
        private string _label6;
        private string _label7;
        private string _label8;
        private string _label9;
        private string _label10;
        private string _levelname;
        private string _ondownlineuser;
        private string _unionuser;
        private string _memo;
        private string _sex;
        /// <summary>
        /// Birth year, month and day are kept as three strings, so nothing checks that they form a
        /// real date; e.g. Month "13", or Day "31" with Month "2", store fine, and turning them
        /// into a DateTime needs parsing that can fail.
        /// </summary>
        private string _year;
        private string _month;
        private string _day;
        /// <summary>
        /// These analysis results are strings, not bool or numeric types, so any text is accepted
        /// and tests on them are string comparisons whose spelling and case must match what the
        /// filler wrote.
        /// </summary>
        private string _active;
        private string _staunch;
        private string _customervalue;
        private string _missprobability;
        private string _promotion;

        /// <summary>
        /// Leaves every field at its type default; callers fill the object through the setters or
        /// an object initializer.
        /// </summary>
        public UserMarketing()
        { }

        #region Model




        /// <summary>
        /// UserMarketingID and UserID are separate ints; nothing in the class links them or keeps
        /// either unique.
        /// </summary>
        public int UserMarketingID
        {
            set { _usermarketingid = value; }
            get { return _usermarketingid; }
        }
        /// <summary>
        /// SELNOTEC UserID,并设为主键
        /// </summary>
        public int UserID
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// SELNOTEC 会员名
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime RegTime
        {
            set { _regtime = value; }
            get { return _regtime; }
        }
        /// <summary>
        /// 会员来源,注册时赋值,如果id返回0则赋值为默认会员来源,b2badmin.D_User_TargetGroup:User_Target
        /// </summary>
        public string MediaName
        {
            set { _medianame = value; }
            get { return _medianame; }
        }
        /// <summary>
        /// 购物次数,b2badmin.MK_UserGrandTotalCount:RelevantCount
        /// </summary>
        public int ShoppingNumber
        {
            // ShoppingNumber and ShoppingMoney are stored independently; a count of 3 with a total
            // of 0m, or the reverse, is accepted as is.
            set { _shoppingnumber = value; }
            get { return _shoppingnumber; }
        }
        /// <summary>
        /// 购物总值,b2badmin.MK_UserGrandTotalCount:RelevantMoney
        /// </summary>
        public decimal ShoppingMoney
        {
            set { _shoppingmoney = value; }
            get { return _shoppingmoney; }
        }
        /// <summary>
        /// 首购日期,b2badmin.MK_UserGrandTotalCount:FirstTransactionTime
        /// </summary>
        public DateTime FirstShopping
        {
            // FirstShopping and LatestShopping are not checked against each other, so a first date
            // later than the latest one is stored without complaint.
            set { _firstshopping = value; }
            get { return _firstshopping; }
        }
        /// <summary>
        /// 最近一次购物日,b2badmin.MK_UserGrandTotalCount:LastTransactionTime
        /// </summary>
        public DateTime LatestShopping
        {
            set { _latestshopping = value; }
            get { return _latestshopping; }
        }
        /// <summary>
        /// 登陆次数:好像没有,包括非根据VANCLID登陆
        /// </summary>
        public int LoginNumber
        {
            set { _loginnumber = value; }
            get { return _loginnumber; }
        }
        /// <summary>
        /// 最近登陆日期用VanclID登陆则为  b2badmin.Base_Customer.LastLoginTime,否则为b2badmin.Base_Customer_Account:LastLoginTime
        /// </summary>
        public DateTime LastLogin
        {
            // LastLogin is not checked against LoginNumber, so a login count of 0 alongside a set
            // date is possible.
            set { _lastlogin = value; }
            get { return _lastlogin; }
        }
        /// <summary>
        /// 会员email
        /// </summary>
        public string Email
        {
            // Email is stored verbatim; no format or empty check is made here.
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 邮箱上play名:b2badmin.DICT_PALY:PaltName
        /// </summary>
        public string EmailValidName
        {
            set { _emailvalidname = value; }
            get { return _emailvalidname; }
        }
        /// <summary>
        /// 邮箱最后更新时间:  b2badmin.Base_Customer_ExtInfo.PlayedEmailDate
        /// </summary>
        public DateTime EmailUpdateTime
        {
            set { _emailupdatetime = value; }
            get { return _emailupdatetime; }
        }
//      SELNOTEC 会员手机以 b2badmin.Base_Customer_ExtInfo.mobileauthen 判断
        /// <summary>
        /// 会员固定电话:b2badmin.Base_Customer_ExtInfo.telephone
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// 会员手机 :b2badmin.Base_Customer_ExtInfo.mobile
        /// </summary>
        public string Mobile
        {
            // Phone and Mobile are separate strings; either may be null, and no number format is
            // checked.
            set { _mobile = value; }
            get { return _mobile; }
        }
        /// <summary>
        /// 手机上play名:b2badmin.DICT_PLAY:PlayName
        /// </summary>
        public string SMSValidName
        {
            set { _smsvalidname = value; }
            get { return _smsvalidname; }
        }
        /// <summary>
        /// 最后更新日期b2badmin.Base_Customer_ExtInfo.PlayMobileDate
        /// </summary>
        public DateTime MobileUpdateTime
        {
            set { _mobileupdatetime = value; }
            get { return _mobileupdatetime; }
        }
        //地址功能暂时取默认地址,注意下面字段
        /// <summary>
        /// 收货地址ID:b2badmin.Base_Customer_Addressees:AddresseeID,在network.SelnotecShare.SearchOder类中获得数据
        /// </summary>
        public int AddresseeID
        {
            set { _addresseeid = value; }
            get { return _addresseeid; }
        }
        /// <summary>
        /// 收件人姓名:b2badmin.Base_Customer_Addressees:TrueName
        /// </summary>
        public string TrueName
        {
            set { _truename = value; }
            get { return _truename; }
        }
        /// <summary>
        /// 省:b2badmin.CODE_District:DistrictName
        /// </summary>
        public string Province
        {
            // Province, City and Area are three unrelated strings; nothing confirms that the city
            // belongs to the province.
            set { _province = value; }
            get { return _province; }
        }
        /// <summary>
        /// 市:b2badmin.CODE_District:DistrictName
        /// </summary>
        public string City
        {
            set { _city = value; }
            get { return _city; }
        }
        /// <summary>
        /// 区:b2badmin.CODE_District:DistrictName
        /// </summary>
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }
        /// <summary>
        /// 地址:b2badmin.Base_Customer_Addressees:Address
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// 邮政编码:b2badmin.Base_Customer_Addressees:Postalcode
        /// </summary>
        public string Postalcode
        {
            set { _postalcode = value; }
            get { return _postalcode; }
        }
        /// <summary>
        /// 地址是否有效:b2badmin.Base_Customer_Addressees:AddressValid
        /// </summary>
        public string AddressValidName
        {
            set { _addressvalidname = value; }
            get { return _addressvalidname; }
        }
        /// <summary>
        /// 地址主观更新时间:b2badmin.Base_Customer_Addressees:AddressUpdateTime
        /// </summary>
        public DateTime AddressUpdateTime
        {
            set { _addressupdatetime = value; }
            get { return _addressupdatetime; }
        }
        /// <summary>
        /// 配送成功次数:b2badmin.MK_UserGrandTotalCount:ReceiveCount
        /// </summary>
        public int ReceivingNumber
        {
            // ReceivingNumber is a separate counter, not derived from ShoppingNumber, and may hold
            // any int, including one larger than the purchase count.
            set { _receivingnumber = value; }
            get { return _receivingnumber; }
        }
        /// <summary>
        /// //网站标签        
        /// </summary>
        public string Label1
        {
            set { _label1 = value; }
            get { return _label1; }
        }
        public string Label2
        {
            set { _label2 = value; }
            get { return _label2; }
        }
        public string Label3
        {
            set { _label3 = value; }
            get { return _label3; }
        }
        public string Label4
        {
            set { _label4 = value; }
            get { return _label4; }
        }
        public string Label5
        {
            set { _label5 = value; }
            get { return _label5; }
        }
        public string Label6
        {
            set { _label6 = value; }
            get { return _label6; }
        }
        public string Label7
        {
            set { _label7 = value; }
            get { return _label7; }
        }
        public string Label8
        {
            set { _label8 = value; }
            get { return _label8; }
        }
        public string Label9
        {
            set { _label9 = value; }
            get { return _label9; }
        }
        /// <summary>
        /// Last label slot; the class gives labels no order or meaning, so which slot holds what is
        /// decided by the filling code.
        /// </summary>
        public string Label10
        {
            set { _label10 = value; }
            get { return _label10; }
        }
        //分析结论
        /// <summary>
        /// 等级名称:b2badmin.Mk_UserGrand:LeveID
        /// </summary>
        public string LevelName
        {
            // LevelName is free text, so level comparisons must match stored wording rather than
            // an ordered number.
            set { _levelname = value; }
            get { return _levelname; }
        }
        /// <summary>
        /// 掉线用户:b2badmin.Mk_UserGrand:Level =62,TurnOverRate
        /// </summary>
        public string OnDownLineUser
        {
            set { _ondownlineuser = value; }
            get { return _ondownlineuser; }
        }
        /// <summary>
        /// 联盟用户:b2badmin.Mk_UserGrand:Level = 63
        /// </summary>
        public string UnionUser
        {
            set { _unionuser = value; }
            get { return _unionuser; }
        }
        /// <summary>
        /// 备注:b2badmin.Mk_UserGrand:ReviewComment
        /// </summary>
        public string Memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            // Sex is a string, so no fixed set of values is enforced.
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 出生年
        /// </summary>
        public string Year
        {
            set { _year = value; }
            get { return _year; }
        }
        /// <summary>
        /// 出生月
        /// </summary>
        public string Month
        {
            set { _month = value; }
            get { return _month; }
        }
        /// <summary>
        /// 出生日
        /// </summary>
        public string Day
        {
            set { _day = value; }
            get { return _day; }
        }
        /// <summary>
        /// 是否活跃用户,在月份中，是否有购物或登陆   
        /// </summary>
        public string Active
        {
            set { _active = value; }
            get { return _active; }
        }
        /// <summary>
        /// 是否忠实用户b2badmin.Mk_UserGrand:AverageInterest
        /// </summary>
        public string Staunch
        {
            set { _staunch = value; }
            get { return _staunch; }
        }
        /// <summary>
        /// 客户价值b2badmin.Mk_User.BeginInterest:B2badmin.Mk_User.LastInterest: 如果B2badmin.Mk_UserGrand: Level = 62,则客户价值为<null>，如果Level = 63，则客户价值为<空>，否则为有效
        /// </summary>
        public string CustomerValue
        {
            // As a string, CustomerValue can hold null or an empty string, and these differ: null
            // == "" is false, so code that tells them apart must test for each.
            set { _customervalue = value; }
            get { return _customervalue; }
        }
        /// <summary>
        /// 覆盖概率b2badmin.Mk_UserGrand:CoverProbability
        /// </summary>
        public string MissProbability
        {
            // MissProbability is text, not a number; arithmetic on it first needs parsing, e.g.
            // decimal.Parse("0.25"), which throws on text that is not a number.
            set { _missprobability = value; }
            get { return _missprobability; }
        }
        /// <summary>
        /// 参加促销
        /// </summary>
        public string Promotion
        {
            // Promotion is a single string, so several promotions for one member must be packed
            // into one text or kept elsewhere.
            set { _promotion = value; }
            get { return _promotion; }
        }

        #endregion Model

	}
}
