/*
 * Exception types for the ORM layer. OrmException carries only a message. OrmIntegrityException
 * adds the offending sender, a member name and a stack-trace string supplied by the caller. All
 * three extra values can be set after construction, and each constructor fills only the ones it
 * takes, leaving the rest null.
 */
using Fendezo.Soldavik.Core.Globals;

namespace Fendezo.Soldavik.Core.Orm
{
    public class OrmException : SoldavikException
    {
        public OrmException(string message)
            : base(message)
        {
        }
    }

    public class OrmIntegrityException : OrmException
    {
        private object sender;
        private string member;
        private string customStackTrace;

        public object Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        public string Member
        {
            get { return member; }
            set { member = value; }
        }

        public string CustomStackTrace
        {
            get { return customStackTrace; }
            set { customStackTrace = value; }
        }

        public OrmIntegrityException(string message)
            : base(message)
        { }

        public OrmIntegrityException(string message, string customStackTrace)
            : base(message)
        {
            this.customStackTrace = customStackTrace;
        }

        public OrmIntegrityException(string message, object sender, string member)
            : base(message)
        {
            this.sender = sender;
            this.member = member;
        }
    }
}
