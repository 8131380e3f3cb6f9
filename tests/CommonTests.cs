/*
 * Checks that a DAO created through SessionHolder, with no session open, saves, reads and deletes
 * a unit each time and leaves no session open. The loaded unit must come back Unchanged, not New.
 */
using System;
using Common;
using Common.DAO;
using Common.VO;
using Data.DAO;
using Data.VO;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class CommonTests
    {
        [Fact]
        public void ManagedDaoWithoutAnOpenSessionCommitsInItsOwn()
        {
            Database.Open();
            // The test closes the session that Open started, so the DAO is left with none.
            AppServer.Current.CloseSession();
            // UNo is the first 10 hex characters of a new GUID, so each run gets a different unit
            // number.
            var unit = new UnitVO { UNo = Guid.NewGuid().ToString("N").Substring(0, 10), ENa = "managed" };
            SessionHolder.Create<UnitDAO>().Persist(unit);
            Assert.Null(AppServer.Current.OpenedSession);
            // The save has set the unit's state to Unchanged.
            Assert.Equal(VOState.Unchanged, unit.State);

            // Read back in another session: loaded objects are not New.
            UnitVO loaded = SessionHolder.Create<UnitDAO>().GetById(unit.Id);
            Assert.Equal(VOState.Unchanged, loaded.State);
            loaded.SetState(VOState.Delete);
            SessionHolder.Create<UnitDAO>().Persist(loaded);
            // The delete is committed too: a further fresh read finds nothing.
            Assert.Null(SessionHolder.Create<UnitDAO>().GetById(unit.Id));
        }
    }
}
