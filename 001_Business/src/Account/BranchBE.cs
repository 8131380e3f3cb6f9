/*
 * Validates and saves branches and prepares new ones through a BranchDAO made on the shared
 * Session. Persist rejects a branch number that CheckExistNumber reports as taken, then clears the
 * session and writes. GetNew fills BNo from GetLastNumber.
 */
namespace Business.Account
{
    using Data.DAO.Account;
    using Common.DAO;
    using Data.VO.Account;

    public class BranchBE : AppBEBase
    {
        /// <summary>
        /// No transaction is opened here; a taken BNo throws BEException before anything is
        /// written.
        /// </summary>
        public void Persist(BranchVO branch)
        {
            var daoBranch = SessionHolder.Create<BranchDAO>(Session);
            if (branch.State == Common.VO.VOState.New)
            {
                if (daoBranch.CheckExistNumber(branch.BNo,true))
                {
                    throw new Common.BE.BEException("branch Number is Exist ! Please input another Number");
                }

            }
            else if (branch.State != Common.VO.VOState.New || branch.State != Common.VO.VOState.Delete)
            {
                // Every state other than New reaches this check, which passes false and the
                // branch's own Id instead of true.
                if (daoBranch.CheckExistNumber(branch.BNo, false, branch.Id))
                {
                    throw new Common.BE.BEException("branch Number is Exist ! Please input another Number");
                }
            }
            // Clearing comes after the checks, so the write starts from an empty session.
            Session.Clear();
            daoBranch.Persist(branch);
        }

        public BranchVO GetNew()
        {
            var daoBranch = SessionHolder.Create<BranchDAO>(Session);
            var branch = new BranchVO();
            branch.BNo = daoBranch.GetLastNumber();
            return branch;
        }
    }

}
