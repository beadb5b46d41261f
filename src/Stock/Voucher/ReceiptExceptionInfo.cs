/*
 * Records one exception for a returned item, keeping the item as declared (code, amount, suit,
 * size, name, sell price, points) beside what was actually shipped (code, amount, suit, unit
 * price, point balance). It also holds department, description, creation time and the price and
 * point differences. Every exposed value is a plain get/set property with no checks or derived
 * values.
 */
using System;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    public class ReceiptExceptionInfo
    {
        private int exceptionId;//异常记录ID
        private int lineId;//行号

        /// <summary>
        /// 行号
        /// </summary>
        public int LineId
        {
            get { return lineId; }
            set { lineId = value; }
        }
        /// <summary>
        /// Declared as long while the other ids here are int, so code that maps it needs a 64-bit
        /// value.
        /// </summary>
        private long applicationDetailId;//退货原因类别ID

        /// <summary>
        /// 退货原因类别ID
        /// </summary>
        public long ApplicationDetailId
        {
            get { return applicationDetailId; }
            set { applicationDetailId = value; }
        }
        private string returnsCode;//退货编码

        /// <summary>
        /// 退货编码
        /// </summary>
        public string ReturnsCode
        {
            get { return returnsCode; }
            set { returnsCode = value; }
        }
        private string deptNo;//客服部门

        /// <summary>
        /// 客服部门
        /// </summary>
        public string DeptNo
        {
            get { return deptNo; }
            set { deptNo = value; }
        }
        private string reason;//异常描述

        /// <summary>
        /// 异常描述
        /// </summary>
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
        private string productCode;//退货商品条码

        /// <summary>
        /// 退货商品条码
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        private int amount;//退货商品数量

        /// <summary>
        /// 退货商品数量
        /// </summary>
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private string productCodeShipment;//实际商品条码

        /// <summary>
        /// 实际商品条码
        /// </summary>
        public string ProductCodeShipment
        {
            get { return productCodeShipment; }
            set { productCodeShipment = value; }
        }
        private int amountShipment;//实际商品数量

        /// <summary>
        /// 实际商品数量
        /// </summary>
        public int AmountShipment
        {
            get { return amountShipment; }
            set { amountShipment = value; }
        }
        private decimal unitPriceShipment;//实际商品价格

        /// <summary>
        /// 实际商品价格
        /// </summary>
        public decimal UnitPriceShipment
        {
            get { return unitPriceShipment; }
            set { unitPriceShipment = value; }
        }
        /// <summary>
        /// Stored as given and not derived from SellPrice or UnitPriceShipment here, so its sign
        /// and meaning are set by the code that fills it.
        /// </summary>
        private decimal diffPrice;//价格差额

        /// <summary>
        /// 价格差额
        /// </summary>
        public decimal DiffPrice
        {
            get { return diffPrice; }
            set { diffPrice = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime cratedDate;//创建时间

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CratedDate
        {
            get { return cratedDate; }
            set { cratedDate = value; }
        }
        private string suitCode;//退货套装编码

        /// <summary>
        /// 退货套装编码
        /// </summary>
        public string SuitCode
        {
            get { return suitCode; }
            set { suitCode = value; }
        }
        /// <summary>
        /// SuitCode and SuitRowNo describe the declared side, while SuitCodeShipment and
        /// SuitRowNoShipment describe the actual side; the class does not link or compare the two
        /// pairs.
        /// </summary>
        private int suitRowNo;//套装行号

        /// <summary>
        /// 套装行号
        /// </summary>
        public int SuitRowNo
        {
            get { return suitRowNo; }
            set { suitRowNo = value; }
        }
        private string suitCodeShipment;//实际套装编码

        /// <summary>
        /// 实际套装编码
        /// </summary>
        public string SuitCodeShipment
        {
            get { return suitCodeShipment; }
            set { suitCodeShipment = value; }
        }
        private int suitRowNoShipment;//实际套装行号

        /// <summary>
        /// 实际套装行号
        /// </summary>
        public int SuitRowNoShipment
        {
            get { return suitRowNoShipment; }
            set { suitRowNoShipment = value; }
        }
        /// <summary>
        /// Sits on the declared side next to Points, while UnitPriceShipment is the actual-side
        /// price; the class does no conversion between them.
        /// </summary>
        private decimal sellPrice;//退货商品的售价

        /// <summary>
        /// 退货商品的售价
        /// </summary>
        public decimal SellPrice
        {
            get { return sellPrice; }
            set { sellPrice = value; }
        }

        private string size;//退货商品尺码

        /// <summary>
        /// 退货商品尺码
        /// </summary>
        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        private string productName;//退货商品名称

        /// <summary>
        /// 退货商品名称
        /// </summary>
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        private int points;
        /// <summary>
        /// 退货商品返点
        /// </summary>
        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        /// <summary>
        /// Like DiffPrice, kept as assigned and not computed from Points and PresentPoint.
        /// </summary>
        private int diffPoints;
        /// <summary>
        /// 返点差额
        /// </summary>
        public int DiffPoints
        {
            get { return diffPoints; }
            set { diffPoints = value; }
        }

        private int presentPoint;
        /// <summary>
        /// 实际商品余额返点
        /// </summary>
        public int PresentPoint
        {
            get { return presentPoint; }
            set { presentPoint = value; }
        }
    }
}
