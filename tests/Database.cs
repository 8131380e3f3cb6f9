using Common;
using Hospital;
using WinClient.AppCode;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The local MariaDB database that setup.sh creates, started as the program starts a chosen
    /// connection, with the schema updated once.
    /// </summary>
    public class Database
    {
        public const string ConnectionString = "server = localhost; port = 3306; user id = backoffice; pooling = true; password=backoffice;database=backoffice;Old Guids=true";

        static Database()
        {
            new HospitalApplication().Application_Start(new Connection
            {
                Dialect = "NHibernate.Dialect.MySQL5Dialect",
                Driver = "NHibernate.Driver.MySqlDataDriver",
                ConnectionString = ConnectionString
            }, null);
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
