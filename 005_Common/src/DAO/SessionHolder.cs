using System;
using Castle.DynamicProxy;
using NHibernate;

namespace Common.DAO
{
    /// <summary>Marks a DAO method that needs a session; see ManagedSessionInterceptor.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ManagedSessionAttribute : Attribute
    {
    }

    /// <summary>Creates the DAOs, whose constructors are protected, as proxies.</summary>
    public static class SessionHolder
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        public static T Create<T>() where T : class
        {
            return (T)Generator.CreateClassProxy(typeof(T), new ManagedSessionInterceptor());
        }

        public static T Create<T>(ISession session) where T : class
        {
            return (T)Generator.CreateClassProxy(typeof(T), new object[] { session }, new ManagedSessionInterceptor());
        }
    }

    /// <summary>
    /// A [ManagedSession] method of a DAO without its own session runs on the application's open
    /// session; when none is open, on a session opened for the outermost such call, committed
    /// and closed after it. Nested calls share it.
    /// </summary>
    internal class ManagedSessionInterceptor : Castle.DynamicProxy.IInterceptor
    {
        [ThreadStatic]
        private static ISession _scope;

        internal static ISession Scope
        {
            get { return _scope; }
        }

        public void Intercept(IInvocation invocation)
        {
            var owner = invocation.InvocationTarget as ISessionOwner;
            if (_scope != null || (owner != null && owner.OwnSession != null)
                || !invocation.MethodInvocationTarget.IsDefined(typeof(ManagedSessionAttribute), true)
                || AppServer.Current.OpenedSession != null)
            {
                invocation.Proceed();
                return;
            }
            using (ISession session = AppServer.Current.SessionFactory.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                _scope = session;
                try
                {
                    invocation.Proceed();
                    transaction.Commit();
                }
                finally
                {
                    _scope = null;
                }
            }
        }
    }
}
