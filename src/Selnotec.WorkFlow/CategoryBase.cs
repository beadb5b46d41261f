namespace Selnotec.WorkFlow
{
    /// <summary>
    /// Base of a work order category.
    /// </summary>
    public class CategoryBase
    {
        private int id;
        private string name;

        /// <summary>
        /// Category id
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Category name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
