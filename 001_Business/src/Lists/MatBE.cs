/*
 * Saves materials after a uniqueness check on MNo and creates new ones with MNo from the last
 * stored number.
 */
namespace Business.Lists {
	using Common.BE;
	using Common.DAO;
	using Data.DAO.Trip;
	using Data.VO.Trip;

	public class MatBE : AppBEBase {
		public void Persist(tblMatsVO mat) {
			var daoMat = SessionHolder.Create<tblMatsDAO>(Session);

			Session.Transaction.Begin();
			if (mat.State == Common.VO.VOState.New) {
				// A New material is checked with true; other states further down are checked with
				// false and its Id.
				if (daoMat.CheckNumber(mat.MNo, true)) {
					throw new BEException("mat Number is Exist ! Please input another Number");
				}
			}
			else if (mat.State != Common.VO.VOState.New || mat.State != Common.VO.VOState.Delete) {
				if (daoMat.CheckNumber(mat.MNo, false, mat.Id)) {
					throw new BEException("mat Number is Exist ! Please input another Number");
				}
			}
			// Cleared only once the checks pass.
			Session.Clear();
			daoMat.Persist(mat);
			Session.Transaction.Commit();
		}

		public tblMatsVO GetNew() {
			var daoMat = SessionHolder.Create<tblMatsDAO>(Session);
			var mat = new tblMatsVO();
			mat.MNo = daoMat.GetLastNumber();
			return mat;
		}
	}
}
