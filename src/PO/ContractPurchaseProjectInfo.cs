/*
 * Describes one product line of a purchase contract: code, name and size, unit price, ordered
 * amount, arrival date, counters for arrived, on-road, shown and remaining quantities, and a
 * ContractInfo link. Constructors seed ID at -1, the counters at 0 and the arrival time at
 * DateTime.Now, then write any given values straight to the fields. Three setters do more than
 * store: ProductCode rejects blank input and passes it through StringHelper.ToDBC, Code also
 * passes through ToDBC, and ArriveTime keeps only the date. No quantity is derived from another.
 */
namespace Selnotec.ERP.Model.PO
{
    using System;
    using Selnotec.ERP.Common;

    public class ContractPurchaseProjectInfo
    {
        private int amount;
        private decimal unitPrice;
        private int arrivedAmount;
        private DateTime arriveTime;
        private ContractInfo contract;
        private int id;
        private int showAmount;
        private int onRoadAmount;
        private string productCode;
        private string productName;
        private string size;
        private string factoryId;
        private string factoryName;
        private int remainAmount;
        private string code;

        /// <summary>
        /// Fields are written directly, so arriveTime keeps the current time of day; only the
        /// ArriveTime setter cuts a value down to its date.
        /// </summary>
        public ContractPurchaseProjectInfo()
        {
            this.arriveTime = DateTime.Now;
            this.id = -1;
            this.arrivedAmount = 0;
            this.onRoadAmount = 0;
            this.showAmount = 0;
        }

        /// <summary>
        /// Assigns fields rather than properties, so productCode skips the blank check and ToDBC,
        /// and arriveTime keeps its time of day; the later assignment of the arriveTime argument
        /// replaces the DateTime.Now set first.
        /// </summary>
        public ContractPurchaseProjectInfo(string productCode, string productName, string size, decimal unitPrice, int amount, DateTime arriveTime)
        {
            this.arriveTime = DateTime.Now;
            this.id = -1;
            this.arrivedAmount = 0;
            this.onRoadAmount = 0;
            this.showAmount = 0;
            this.productCode = productCode;
            this.productName = productName;
            this.size = size;
            this.unitPrice = unitPrice;
            this.amount = amount;
            this.arriveTime = arriveTime;
        }

        /// <summary>
        /// Chains to the six-argument constructor, then writes code directly, so ToDBC is not
        /// applied to it.
        /// </summary>
        public ContractPurchaseProjectInfo(string productCode, string productName, string size, decimal unitPrice, int amount, DateTime arriveTime, string code) : this(productCode, productName, size, unitPrice, amount, arriveTime)
        {
            this.code = code;
        }

        /// <summary>
        /// Amount, ArrivedAmount, OnRoadAmount, ShowAmount and RemainAmount are independent: with
        /// Amount 100 and ArrivedAmount 60, RemainAmount still reads 0 unless set to 40.
        /// </summary>
        public int Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public int ArrivedAmount
        {
            get
            {
                return this.arrivedAmount;
            }
            set
            {
                this.arrivedAmount = value;
            }
        }

        public DateTime ArriveTime
        {
            get
            {
                return this.arriveTime;
            }
            set
            {
                // Keeps only the date part, e.g. 14:30 on a day becomes 00:00 of that day, so
                // arrival times set here compare by day.
                this.arriveTime = value.Date;
            }
        }

        /// <summary>
        /// No constructor sets the contract, so it reads null until assigned.
        /// </summary>
        public ContractInfo Contract
        {
            get
            {
                return this.contract;
            }
            set
            {
                this.contract = value;
            }
        }

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int ShowAmount
        {
            get
            {
                return this.showAmount;
            }
            set
            {
                this.showAmount = value;
            }
        }

        public int OnRoadAmount
        {
            get
            {
                return this.onRoadAmount;
            }
            set
            {
                this.onRoadAmount = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return this.productCode;
            }
            set
            {
                // Trim is called on value itself, so null throws NullReferenceException before
                // this check; whitespace-only input such as "  " trims to empty and raises the
                // message exception, leaving the old code in place.
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    throw new Exception("商品编码不能为空");
                }
                // The untrimmed input, not the trimmed text, goes through ToDBC and is stored.
                this.productCode = StringHelper.ToDBC(value);
            }
        }

        public string ProductName
        {
            get
            {
                return this.productName;
            }
            set
            {
                this.productName = value;
            }
        }

        public string Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
            }
        }

        public decimal UnitPrice
        {
            get
            {
                return this.unitPrice;
            }
            set
            {
                this.unitPrice = value;
            }
        }
        public string FactoryID
        {
            get
            {
                return this.factoryId;
            }
            set
            {
                this.factoryId = value;
            }
        }
        public string FactoryName
        {
            get
            {
                return this.factoryName;
            }
            set
            {
                this.factoryName = value;
            }
        }
        public int RemainAmount
        {
            get
            {
                return this.remainAmount;
            }
            set
            {
                this.remainAmount = value;
            }
        }
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                // Unlike ProductCode there is no blank check; every value, empty included, goes
                // straight to ToDBC.
                this.code = StringHelper.ToDBC(value);
            }
        }
    }
}
