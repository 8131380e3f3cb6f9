using System;
using Common;
using Data.VO;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using WinClient.AppCode;

namespace Hospital
{
    /// <summary>
    /// Starts the data layer for the chosen connection.
    /// </summary>
    public class HospitalApplication
    {
        /// <summary>
        /// Configures NHibernate from the connection's Dialect, Driver and ConnectionString, maps
        /// the Data assembly and makes the result AppServer.Current before the session opens, so a
        /// schema update can still run when opening fails.
        /// </summary>
        public void Application_Start(object sender, EventArgs e)
        {
            Connection connection = (Connection)sender;
            Configuration cfg = new Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, connection.Dialect);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, connection.Driver);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connection.ConnectionString);
            cfg.AddXml(MappingSerializer.Serialize(typeof(UnitVO).Assembly));
            AppServer.Current = new AppServer(cfg);
            AppServer.Current.OpenSession();
        }
    }
}
