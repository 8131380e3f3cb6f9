using System;
using System.Collections.Generic;
using NHibernate;
using Common.VO;

namespace Common.DAO
{
    internal interface ISessionOwner
    {
        ISession OwnSession { get; }
    }

    /// <summary>
    /// Base of the DAOs. A DAO built with a session works on it; otherwise on the session of
    /// the current managed call, else on the application's current session.
    /// </summary>
    public class BaseDAO<T> : ISessionOwner where T : BaseVO
    {
        private readonly ISession _session;

        protected BaseDAO()
        {
        }

        protected BaseDAO(ISession session)
        {
            _session = session;
        }

        ISession ISessionOwner.OwnSession
        {
            get { return _session; }
        }

        protected ISession Session
        {
            get { return _session ?? ManagedSessionInterceptor.Scope ?? AppServer.Current.GetSession(); }
        }

        protected IQuery CreateQuery(string hql, params object[] args)
        {
            IQuery query = Session.CreateQuery(hql);
            for (int i = 0; i < args.Length; i++)
                query.SetParameter(i, args[i]);
            return query;
        }

        protected IQuery CreateQuery(bool cacheable, string hql, params object[] args)
        {
            return CreateQuery(hql, args).SetCacheable(cacheable);
        }

        /// <summary>The object with this id, or null when there is none.</summary>
        [ManagedSession]
        public virtual T GetById(int id)
        {
            return Session.Get<T>(id);
        }

        /// <summary>
        /// Saves by state: New inserts, Deleted deletes, anything else updates, re-attaching a
        /// detached object. The change is flushed at once. Null does nothing.
        /// </summary>
        [ManagedSession]
        public virtual void Persist(T entity)
        {
            if (entity == null) return;
            ISession session = Session;
            if (entity.State == VOState.Deleted)
            {
                try
                {
                    session.Delete(entity);
                }
                catch (NonUniqueObjectException)
                {
                    session.Delete(session.Merge(entity));
                }
            }
            else if (entity.State == VOState.New)
                session.Save(entity);
            else if (!session.Contains(entity))
            {
                try
                {
                    session.Update(entity);
                }
                catch (NonUniqueObjectException)
                {
                    session.Merge(entity);
                }
            }
            session.Flush();
            if (entity.State == VOState.New) entity.SetState(VOState.Unchanged);
        }

        [ManagedSession]
        public virtual void Persist(IList<T> list)
        {
            foreach (T entity in list)
                Persist(entity);
        }
    }
}
