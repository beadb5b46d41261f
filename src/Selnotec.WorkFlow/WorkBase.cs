namespace Selnotec.WorkFlow
{
    /// <summary>
    /// Base of a work order: the fields that the work flow itself keeps.
    /// </summary>
    public class WorkBase
    {
        /// <summary>
        /// Work order id
        /// </summary>
        protected string id;

        /// <summary>
        /// Category of the work order
        /// </summary>
        protected int categoryID;

        /// <summary>
        /// Problem described
        /// </summary>
        protected string problem;

        /// <summary>
        /// Who handles it now
        /// </summary>
        protected string currentExecutor;

        /// <summary>
        /// Title
        /// </summary>
        protected string title;

        /// <summary>
        /// Level, from 1 (slight) to 5
        /// </summary>
        protected int level;

        /// <summary>
        /// Status, the name or number of a task status
        /// </summary>
        protected string status;

        /// <summary>
        /// Work order id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Category of the work order
        /// </summary>
        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

        /// <summary>
        /// Problem described
        /// </summary>
        public string Problem
        {
            get { return problem; }
            set { problem = value; }
        }

        /// <summary>
        /// Who handles it now
        /// </summary>
        public string CurrentExecutor
        {
            get { return currentExecutor; }
            set { currentExecutor = value; }
        }

        /// <summary>
        /// Title
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Level, from 1 (slight) to 5
        /// </summary>
        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// Status, the name or number of a task status
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
