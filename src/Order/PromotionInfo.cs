/*
 * Names a promotion by string id and name, with a condition-item flag. The constructors chain: the
 * three-argument one runs the two-argument one, which runs the empty one, so each sets only its
 * own extra field, and without the flag argument IsConditionItem is false.
 */
namespace Selnotec.ERP.Model.Order
{
    public class PromotionInfo
    {
        private string id;
        private string name;
        private bool isConditionItem;

        public PromotionInfo() 
        {}
        public PromotionInfo(string id, string name)
            : this()
        {
            this.id = id;
            this.name = name;
        }
        public PromotionInfo(string id, string name, bool isConditionItem)
            : this(id,name)
        {
            this.isConditionItem = isConditionItem;
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsConditionItem
        {
            get { return isConditionItem; }
            set { isConditionItem = value; }
        }
    }
}
