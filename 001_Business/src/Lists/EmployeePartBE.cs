/*
 * Saves employee parts after checking that Num is free and creates new parts numbered from the
 * last stored number, through an EmployeePartDAO on the shared Session.
 */
namespace Business.Lists
{
    using Common.BE;
    using Common.DAO;
    using Common.VO;
    using Data.DAO.Employee;
    using Data.VO.Employee;

	public class EmployeePartBE : AppBEBase
    {
        public void Persist(tblEmpPartsVO part)
        {
            var daoPart = SessionHolder.Create<EmployeePartDAO>(Session);
            // A duplicate throws after Begin, so Commit below is skipped.
            Session.Transaction.Begin();
            if (part.State == VOState.New)
            {
                if (daoPart.CheckNumber(part.Num, true))
                {
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }
            else if (part.State != VOState.New || part.State != VOState.Delete)
            {
                // Non-New states reach this check with false and the part's Id.
                if (daoPart.CheckNumber(part.Num, false, part.Id))
                {
                    throw new BEException("mat Number is Exist ! Please input another Number");
                }
            }

            Session.Clear();
            daoPart.Persist(part);
            Session.Transaction.Commit();
        }

		public tblEmpPartsVO GetNew() {
			var daoPart = SessionHolder.Create<EmployeePartDAO>(Session);
			// Num is taken from GetLastNumber; nothing is saved here.
			var part = new tblEmpPartsVO {
				Num = daoPart.GetLastNumber()
			};
			return part;
		}
	}
}
