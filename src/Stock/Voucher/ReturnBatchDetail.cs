/*
 * Links one returns code to a batch number and records who created and last updated the link,
 * when, and an integer status. All members are plain get/set pairs with no checks. An unset time
 * reads as DateTime.MinValue.
 */
using System;

namespace Selnotec.ERP.Model.Stock.Voucher
{
    public class ReturnBatchDetail
    {
        string batchNo;

        public string BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }
        string returnsCode;

        public string ReturnsCode
        {
            get { return returnsCode; }
            set { returnsCode = value; }
        }
        string creatMan;

        public string CreatMan
        {
            get { return creatMan; }
            set { creatMan = value; }
        }
        DateTime creatTime;

        public DateTime CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }
        string updateMan;

        public string UpdateMan
        {
            get { return updateMan; }
            set { updateMan = value; }
        }
        DateTime updateTime;

        public DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        /// <summary>
        /// No range of status values is enforced here, and it reads 0 until assigned.
        /// </summary>
        int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
