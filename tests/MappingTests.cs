/*
 * Opens the test database, runs NHibernate SchemaUpdate on the app's mapping with the script not
 * printed but applied, and expects no recorded exceptions.
 */
using Common;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MappingTests
    {
        [Fact]
        public void SchemaUpdateRunsCleanOnTheMappedSchema()
        {
            Database.Open();
            var update = new SchemaUpdate(AppServer.Current.NHibernateCfg);
            update.Execute(false, true);
            Assert.Empty(update.Exceptions);
        }
    }
}
