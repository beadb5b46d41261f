/*
 * Represents one prepayment movement on a purchase contract: either money paid in advance or an
 * amount written off against it. It holds the amount, the recorder, approval details and an
 * optional cheque serial number. The payment type is held twice, as a short in type and as a
 * PrePayType in typeEnum, and each setter updates the other so they stay in step. The constructors
 * route the type through TypeEnum for that reason, and the five-argument constructor chains to the
 * four-argument one before adding the cheque number.
 */
using System;

namespace Selnotec.ERP.Model.PO
{
    public class PrePayDetailInfo
    {

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public PrePayDetailInfo()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="contract">合同</param>
        /// <param name="type">支付类型</param>
        /// <param name="money">支付金额</param>
        /// <param name="recorder">记录员</param>
        public PrePayDetailInfo(ContractInfo contract, PrePayType type, decimal money, string recorder)
        {
            this.contract = contract;
            // Goes through the property rather than the field so the short type is set too.
            // Assigning typeEnum directly would leave type at 0.
            TypeEnum = type;
            this.money = money;
            this.recorder = recorder;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="contract">合同</param>
        /// <param name="type">支付类型</param>
        /// <param name="money">支付金额</param>
        /// <param name="recorder">记录员</param>
        /// <param name="chequeSerialNo">支票编号</param>
        public PrePayDetailInfo(ContractInfo contract, PrePayType type, decimal money, string recorder, int chequeSerialNo)
            : this(contract, type, money, recorder)
        {
            // Runs after the chained constructor, so contract, type, money and recorder are
            // already set.
            this.chequeSerialNo = chequeSerialNo;
        }
        #endregion


        #region 私有变量
        private ContractInfo contract;
        private int prePayDetailId;
        /// <summary>
        /// type and typeEnum both start at 0, which matches no PrePayType member. Until a setter
        /// runs, TypeName reports a write-off.
        /// </summary>
        private short type;
        private PrePayType typeEnum;
        private decimal money;
        private string recorder;
        /// <summary>
        /// recordTime and approveTime are not set by any constructor and stay DateTime.MinValue
        /// until assigned.
        /// </summary>
        private DateTime recordTime;
        private string approveBy;
        private DateTime approveTime;
        private int chequeSerialNo;

        private string remarks;
        private string statusName;
        private string status;
        /// <summary>
        /// A separate string from Contract.Code; setting one does not change the other.
        /// </summary>
        private string contractNo;
        private decimal assureMoney;
        private DateTime payVerifyTime;

        public DateTime PayVerifyTime
        {
            get { return payVerifyTime; }
            set { payVerifyTime = value; }
        }

        /// <summary>
        /// 合同
        /// </summary>
        public ContractInfo Contract
        {
            get { return contract; }
            set { contract = value; }
        }

        /// <summary>
        /// 预付表主键
        /// </summary>
        public int PrePayDetailId
        {
            get { return prePayDetailId; }
            set { prePayDetailId = value; }
        }

        /// <summary>
        /// 支付类型(数字)
        /// </summary>
        public short Type
        {
            get { return type; }
            set
            {
                type = value;
                // Parses the number's text, so 1 becomes pay and 2 becomes movedin. Any other
                // short still parses into an undefined value without an exception.
                typeEnum = (PrePayType)Enum.Parse(typeof(PrePayType), value.ToString());
            }
        }

        /// <summary>
        /// 支付类型(名称)
        /// </summary>
        public string TypeName
        {
            // Reads typeEnum, so whichever of Type or TypeEnum was set last decides the name.
            get { return Enums.GetPrePayTypeName(typeEnum); }
        }

        /// <summary>
        /// 支付类型(枚举)
        /// </summary>
        public PrePayType TypeEnum
        {
            get { return typeEnum; }
            set
            {
                typeEnum = value;
                // The cast keeps the enum's numeric value: pay gives 1 and movedin gives 2.
                type = (short)value;
            }
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Money
        {
            get { return money; }
            set { money = value; }
        }

        /// <summary>
        /// 记录员
        /// </summary>
        public string Recorder
        {
            get { return recorder; }
            set { recorder = value; }
        }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime
        {
            get { return recordTime; }
            set { recordTime = value; }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        public string ApproveBy
        {
            get { return approveBy; }
            set { approveBy = value; }
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveTime
        {
            get { return approveTime; }
            set { approveTime = value; }
        }

        /// <summary>
        /// 支票流水号
        /// </summary>
        public int ChequeSerialNO
        {
            // The property is spelled ChequeSerialNO. It stays 0 when the four-argument
            // constructor is used.
            get { return chequeSerialNo; }
            set { chequeSerialNo = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

        /// <summary>
        /// 预付记录状态
        /// </summary>
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        /// <summary>
        /// 预付记录状态值
        /// </summary>
        public string Status
        {
            // Status and StatusName are independent strings; no link between them is kept here.
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractNo
        {
            get { return contractNo; }
            set { contractNo = value; }
        }

        /// <summary>
        /// 质保金
        /// </summary>
        public decimal AssureMoney
        {
            get { return assureMoney; }
            set { assureMoney = value; }
        }
        #endregion
    }
}
