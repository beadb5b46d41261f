/*
 * Describes one kind of miscellaneous stock-in or stock-out: its id, name and description, and the
 * product types it applies to on the outgoing and incoming sides.
 */
namespace Selnotec.ERP.Model.Stock.Voucher
{
    /// <summary>
    /// 其他入库，出库对应的类型
    /// </summary>
   public  class OtherType
    {
       private int typeID;
       /// <summary>
       /// 入出库ID
       /// </summary>
        public int TypeID
        {
            set{typeID = value;}
            get { return typeID; }
        }

        private string typeName;
        /// <summary>
        /// 入出库类型名称
        /// </summary>
        public string TypeName
        {
            set { typeName = value; }
            get { return typeName; }
        }


        /// <summary>
        /// The two sides use separate ints whose codes are not defined here, so a type can use
        /// different codes for out and in.
        /// </summary>
        private int outProductType;
        /// <summary>
        /// 出库商品类型
        /// </summary>
        public int OutProductType
        {
            set { outProductType = value; }
            get { return outProductType; }
        }

        private int inProductType;
        /// <summary>
        /// 入库商品类型
        /// </summary>
        public int InProductType
        {
            set { inProductType = value; }
            get { return inProductType; }
        }

        private string typeDesc;
        /// <summary>
        /// 入出库类型名称描述
        /// </summary>
        public string TypeDesc
        {
            set { typeDesc = value; }
            get { return typeDesc; }
        }
    }
}
