using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Event;
using NHibernate.Tool.hbm2ddl;
using Common.VO;

namespace Common
{
    /// <summary>
    /// The application's NHibernate host: its configuration, session factory and current session.
    /// </summary>
    public class AppServer
    {
        private ISessionFactory _factory;
        private ISession _session;

        public AppServer(Configuration configuration)
        {
            NHibernateCfg = configuration;
            // Loaded objects are not New, so saving them updates instead of inserting.
            configuration.EventListeners.PostLoadEventListeners = new IPostLoadEventListener[]
            {
                new NHibernate.Event.Default.DefaultPostLoadEventListener(), new LoadedStateListener()
            };
            configuration.EventListeners.SaveOrUpdateEventListeners = new ISaveOrUpdateEventListener[] { new CascadeReattachListener() };
        }

        public static AppServer Current { get; set; }

        public Configuration NHibernateCfg { get; private set; }

        public ISessionFactory SessionFactory
        {
            get { return _factory ?? (_factory = NHibernateCfg.BuildSessionFactory()); }
        }

        /// <summary>The open current session, or null when none is open.</summary>
        public ISession OpenedSession
        {
            get { return _session != null && _session.IsOpen ? _session : null; }
        }

        /// <summary>The current session, opened when none is open.</summary>
        public ISession GetSession()
        {
            if (OpenedSession == null) OpenSession();
            return _session;
        }

        /// <summary>Opens a new current session, closing the previous one.</summary>
        public void OpenSession()
        {
            CloseSession();
            _session = SessionFactory.OpenSession();
        }

        public void CloseSession()
        {
            if (_session != null && _session.IsOpen) _session.Close();
            _session = null;
        }

        /// <summary>Creates the tables and columns the mappings need and the database lacks.</summary>
        public void DoSchemaUpdate()
        {
            try
            {
                new SchemaUpdate(NHibernateCfg).Execute(false, true);
            }
            catch (Exception)
            {
            }
        }

        private class LoadedStateListener : IPostLoadEventListener
        {
            public void OnPostLoad(PostLoadEvent @event)
            {
                var vo = @event.Entity as BaseVO;
                if (vo != null) vo.SetState(VOState.Unchanged);
            }
        }

        /// <summary>
        /// A detached object that a save-update cascade reaches while the session already holds
        /// another instance with its id (one loaded again after a BE cleared the session) is merged
        /// into that instance, as BaseDAO.Persist does for the object it saves.
        /// </summary>
        private class CascadeReattachListener : NHibernate.Event.Default.DefaultSaveOrUpdateEventListener
        {
            protected override void EntityIsDetached(SaveOrUpdateEvent @event)
            {
                try
                {
                    base.EntityIsDetached(@event);
                }
                catch (NonUniqueObjectException)
                {
                    @event.Session.Merge(@event.EntityName, @event.Entity);
                }
            }
        }
    }
}
