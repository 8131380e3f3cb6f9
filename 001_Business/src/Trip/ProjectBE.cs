/*
 * Saves projects and project-user links, and proposes a code for a new project. Persist clears the
 * session first. For a new project it then takes the next number and, when WithAccounts is set,
 * creates five child accounts before the project itself is saved, so the project refers to
 * accounts that have already been persisted. GetNew fills in only Code; Number is assigned later
 * by Persist.
 */
using Common.BE;
using Common.VO;
using Data.DAO;
using Data.VO;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.VO.Employee;
using Data.DAO.Projects;
using Data.VO.Projects;
using Data.VO.Account;
using Data.DAO.Account;

namespace Business.Trip
{
    public class ProjectBE : AppBEBase 
    {
        public void Persist(ProjectVO project)
        {
            Session.Clear();
            ProjectDAO projectDAO = Common.DAO.SessionHolder.Create<ProjectDAO>(Session);
            AccountDAO accountDAO = Common.DAO.SessionHolder.Create<AccountDAO>(Session);
            // Only new projects are numbered and given accounts; an edited project goes straight
            // to the final save.
            if (project.State == VOState.New)
            {
                project.Number = projectDAO.GetLastNumber();
                // Each of the five blocks reads a parent account from a project property and
                // creates a child under it through PAID. It then replaces that property with the
                // child, so the caller must first set Expenses, Revenues, Retention, Prepayments
                // and CustomerAccount to their parent accounts.
                if (project.WithAccounts)
                {
                    AccountVO account = new AccountVO ();
                    // Each name is the project's name with a fixed prefix; for example, English
                    // name Tower gives Expenses - Tower.
                    account.ANa = "مصاريف - " + project.ANa;
                    account.ENa = "Expenses - " + project.ENa;
                    account.AType = 1;
                    // The number is requested separately for each account, after the previous
                    // account's Persist call.
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Expenses.Id;
                    accountDAO.Persist(account);

                    project.Expenses = account;

                    account = new AccountVO();
                    account.ANa = "ايرادات - " + project.ANa;
                    account.ENa = "Revenues - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Revenues.Id;
                    accountDAO.Persist(account);
                    project.Revenues = account;

                    account = new AccountVO();
                    account.ANa = "المحجوزات- " + project.ANa;
                    account.ENa = "Retention - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Retention.Id;
                    accountDAO.Persist(account);
                    project.Retention = account;

                    account = new AccountVO();
                    account.ANa = "المدفوعات- " + project.ANa;
                    account.ENa = "Prepayments - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.Prepayments.Id;
                    accountDAO.Persist(account);
                    project.Prepayments = account;

                    account = new AccountVO();
                    account.ANa = "العميل- " + project.ANa;
                    account.ENa = "CustomerAccount - " + project.ENa;
                    account.AType = 1;
                    account.ANo = accountDAO.GetLastNumber();
                    account.AStyle = 3;
                    account.CID = 1;
                    account.FAID1 = 1;
                    account.PAID = project.CustomerAccount.Id;
                    accountDAO.Persist(account);
                    project.CustomerAccount = account;
                }
            }
            

            projectDAO.Persist(project);

        }

        /// <summary>
        /// Code is the next number as a string; this VO is not saved here.
        /// </summary>
        public ProjectVO GetNew()
        {
            ProjectDAO projectDAO = Common.DAO.SessionHolder.Create<ProjectDAO>(Session);
            ProjectVO project = new ProjectVO();
            project.Code = projectDAO.GetLastNumber().ToString();
            return project;
        }

        /// <summary>
        /// Passes a project-user link to its DAO unchanged.
        /// </summary>
        public void Persist(ProjectUsersVO projectUser)
        {
            ProjectUsersDAO projectUsersDAO = Common.DAO.SessionHolder.Create<ProjectUsersDAO>(Session);
            projectUsersDAO.Persist(projectUser);
        }
    }
}
