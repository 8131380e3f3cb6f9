using System;
using NHibernate;

namespace Common.BE
{
    /// <summary>Base of the business entities; works on the application's current session.</summary>
    public class BaseBE
    {
        public ISession Session
        {
            get { return AppServer.Current.GetSession(); }
        }
    }

    /// <summary>A business rule refused the operation; the message is for the user.</summary>
    public class BEException : Exception
    {
        public BEException(string message) : base(message)
        {
        }
    }
}
