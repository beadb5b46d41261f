namespace Selnotec.WorkFlow
{
    /// <summary>
    /// Base of a work order log entry: which work, who, what was done and why.
    /// </summary>
    public class LogBase
    {
        private string workID;
        private string oper;
        private string actionDesp;
        private string comment;

        /// <summary>
        /// An empty log entry
        /// </summary>
        public LogBase()
        {
        }

        /// <summary>
        /// A log entry for a work order
        /// </summary>
        public LogBase(string workID, string oper, string actionDesp, string comment)
        {
            this.workID = workID;
            this.oper = oper;
            this.actionDesp = actionDesp;
            this.comment = comment;
        }

        /// <summary>
        /// Work order id
        /// </summary>
        public string WorkID
        {
            get { return workID; }
            set { workID = value; }
        }

        /// <summary>
        /// Operator
        /// </summary>
        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }

        /// <summary>
        /// Action done
        /// </summary>
        public string ActionDesp
        {
            get { return actionDesp; }
            set { actionDesp = value; }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
