/*
 * Holds a retry count, a priority and an active flag as plain settable values; a new instance
 * starts at one retry.
 */
namespace App.Retry
{
    internal sealed partial class RetryState
    {
        private int retries;
        private int priority;
        private bool isActive;

        public RetryState()
        {
            Retries = 1;
        }

        public int Retries
        {
            get { return retries; }
            set { retries = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public override string ToString()
        {
            // Type name, Retries, Priority and IsActive are arguments 0 to 3 of the message table
            // string of that id.
            return string.Format(MessageTables.MessageTable.GetString(17330), GetType().Name, Retries, Priority, IsActive);
        }
    }
}
