/*
 * Saves units after checking UNo against stored units and creates new units with UNo from the last
 * stored number, using a UnitDAO on the shared Session.
 */
namespace Business.Lists
{
	using Common.BE;
	using Common.DAO;
	using Common.VO;
	using Data.DAO;
	using Data.VO;
    
    public class UnitBE : AppBEBase
    {
	    public void Persist(UnitVO unit)
        {
            var daoUnit = SessionHolder.Create<UnitDAO>(Session);

            Session.Transaction.Begin();
            if (unit.State == VOState.New)
            {
	            // New units are checked with true; other states below are checked with false and
	            // the unit's Id.
	            if (daoUnit.CheckNumber(unit.UNo, true))
	            {
		            throw new BEException("unit Number is Exist ! Please input another Number");
	            }
            }
            else if (unit.State != VOState.New || unit.State != VOState.Delete)
            {
	            if (daoUnit.CheckNumber(unit.UNo, false, unit.Id))
	            {
		            throw new BEException("unit Number is Exist ! Please input another Number");
	            }
            }

            Session.Clear();
            daoUnit.Persist(unit);
            // Reached only when neither check threw.
            Session.Transaction.Commit();

        }

		public UnitVO GetNew() {
			var daoUnit = SessionHolder.Create<UnitDAO>(Session);
			var unit = new UnitVO
				{
					UNo = daoUnit.GetLastNumber()
				};
			return unit;
		}

    }
}
