using Common;
using Data.VO;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using Xunit;

namespace Tests
{
    /// <summary>The local MariaDB database that setup.sh creates, with the schema updated once.</summary>
    public class Database
    {
        public const string ConnectionString = "server = localhost; port = 3306; user id = backoffice; pooling = true; password=backoffice;database=backoffice;Old Guids=true";

        static Database()
        {
            var cfg = new Configuration();
            cfg.SetProperty(Environment.Dialect, "NHibernate.Dialect.MySQL5Dialect");
            cfg.SetProperty(Environment.ConnectionDriver, "NHibernate.Driver.MySqlDataDriver");
            cfg.SetProperty(Environment.ConnectionString, ConnectionString);
            cfg.AddXml(MappingSerializer.Serialize(typeof(UnitVO).Assembly));
            AppServer.Current = new AppServer(cfg);
            AppServer.Current.DoSchemaUpdate();
        }

        public static void Open()
        {
            AppServer.Current.OpenSession();
        }
    }

    [CollectionDefinition("db", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
