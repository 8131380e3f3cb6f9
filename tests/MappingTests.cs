using Common;
using Common.DAO;
using Data.DAO;
using Data.VO;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MappingTests
    {
        [Fact]
        public void SchemaUpdateCreatesEveryTable()
        {
            Database.Open();
            var update = new SchemaUpdate(AppServer.Current.NhiberanteCfg);
            update.Execute(s => System.Console.WriteLine(s), true);
            foreach (var e in update.Exceptions) System.Console.WriteLine("EXC " + e);
            Assert.Empty(update.Exceptions);
        }
    }
}
