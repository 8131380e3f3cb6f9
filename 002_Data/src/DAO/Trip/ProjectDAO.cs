/*
 * Searches ProjectVO records with HQL, matching a free-text term as LIKE '%term%' across codes,
 * names and, in one overload, customer fields. Optional filters use a flag parameter (1 means all)
 * paired with an id, so one fixed query serves both filtered and unfiltered calls. The filters
 * narrow by customer, by registration date range, or by the projects a user is assigned to.
 * GetLastNumber proposes the next project number. GetBy(int) loads a single project with its
 * related associations and collections fetched in the same query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Data.VO;
using NHibernate.Criterion;
using Common;
using Validation;
using Common.DAO;
using Data.VO.Trip;
using NHibernate.Linq;

namespace Data.DAO.Trip
{
    public class ProjectDAO : BaseDAO<ProjectVO>
    {
        /// <summary>
        /// Initializes a ProjectDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected ProjectDAO(ISession session) : base(session) { }

        protected ProjectDAO() { }

        /// <summary>
        /// A null customer sets AllCustomers to 1 and customer to 0, so the customer clause always
        /// holds. Otherwise only that customer's projects pass. BETWEEN includes both from and to.
        /// A null or empty code becomes "%%". Results come highest Number first, capped at 500
        /// rows.
        /// </summary>
        [ManagedSession]
        public virtual IList<ProjectVO> GetBy(string code, tblCustSuppVO customer, DateTime from, DateTime to)
        {
            IQuery query = CreateQuery(@"
	FROM ProjectVO as pro 
	LEFT JOIN FETCH pro.Customer
	WHERE 
	(
	pro.Code LIKE :code
	OR pro.Number LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Customer.Code LIKE :code
	OR pro.Customer.ANa LIKE :code
	OR pro.Customer.ENa LIKE :code
	)
	AND ( pro.Customer.Id= :customer OR 1= :AllCustomers)
	AND (pro.RegistrationDate BETWEEN :from AND :to)
	order by pro.Number DESC
	")
	.SetParameter("code", "%" + code + "%")
	.SetParameter("customer", customer == null ? 0 :customer.Id)
	.SetParameter("AllCustomers", customer == null ? 1 : 0)
	.SetParameter("from", from)
	.SetParameter("to", to)
    .SetMaxResults(500);

            IList<ProjectVO> list = query.List<ProjectVO>();

            return list;
        }


        [ManagedSession]
        public virtual int GetLastNumber()
        {
            // max ignores null numbers. When no project has a number, the result is null, the cast
            // throws, and the catch yields 1. A maximum of 120 gives 121.
            IQuery query = CreateQuery(@" 
	SELECT max(pro.Number)
	FROM ProjectVO as pro
	WHERE pro.Number is not null
	")
	.SetMaxResults(1);
            try
            {
                int number = (int)query.UniqueResult();
                number++;
                return number;
            }
            catch
            {

            }

            return 1;
        }

        [ManagedSession]
        public virtual IList<ProjectVO> GetBy(string code, UserVO user)
        {
            // A user whose IsMain is 1 gets AllUser = 1 and sees every matching project. Any other
            // user sees only projects that have a ProjectUsersVO row for their Id. user must be
            // non-null. Customer, accounts, money collections and project users are all fetched in
            // the same query, with a limit of 200.
            IQuery query = CreateQuery(@" 
	FROM ProjectVO as pro
	LEFT JOIN FETCH pro.Customer as cust
	LEFT JOIN FETCH cust.AID
	LEFT JOIN FETCH pro.Account
	LEFT JOIN FETCH pro.TripProperties
	LEFT JOIN FETCH pro.Expenses
	LEFT JOIN FETCH pro.Revenues
	LEFT JOIN FETCH pro.Retention
	LEFT JOIN FETCH pro.Prepayments
	LEFT JOIN FETCH pro.CustomerAccount
	LEFT Outer JOIN FETCH pro.ProjectUsers as pu
	LEFT JOIN FETCH pu.User
	LEFT JOIN FETCH pu.Project
	
	WHERE
	(
	pro.Number LIKE :code
	OR pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Address LIKE :code
	OR pro.Phone LIKE :code
	)
	AND (EXISTS (FROM ProjectUsersVO as pf WHERE pf.Project = pro AND pf.User.Id= :user) OR 1=:AllUser)
	
	")
	.SetMaxResults(200)
	.SetParameter("user", user.IsMain !=1 ? user.Id : 0)
	.SetParameter("AllUser", user.IsMain ==1 ? 1 : 0)
	.SetParameter("code", "%" + code + "%", NHibernateUtil.String);


            IList<ProjectVO> list = query.List<ProjectVO>();

            return list;
        }

        [ManagedSession]
        public virtual IList<ProjectVO> GetBy(string code)
        {
            // Uses the same text match as the user-scoped overload, but with no user filter and no
            // fetch joins, capped at 200 rows.
            IQuery query = CreateQuery(@" 
	FROM ProjectVO as pro
	WHERE
	pro.Number LIKE :code
	OR pro.Code LIKE :code
	OR pro.ANa LIKE :code
	OR pro.ENa LIKE :code
	OR pro.Address LIKE :code
	OR pro.Phone LIKE :code
	")
	.SetMaxResults(200)
	.SetParameter("code", "%" + code + "%", NHibernateUtil.String);


            IList<ProjectVO> list = query.List<ProjectVO>();

            return list;
        }

        [ManagedSession]
        public virtual ProjectVO GetBy(int id)
        {
            // The collection fetch joins return one SQL row per child.
            // DistinctRootEntityResultTransformer folds those rows back into a single ProjectVO so
            // UniqueResult can return it. The result is null for an unknown id.
            IQuery query = CreateQuery(@" 
	FROM ProjectVO as pro
	LEFT JOIN FETCH pro.Customer
	LEFT JOIN FETCH pro.TripProperties
	LEFT JOIN FETCH pro.Expenses
	LEFT JOIN FETCH pro.Revenues
	LEFT JOIN FETCH pro.Retention
	LEFT JOIN FETCH pro.Prepayments
	LEFT JOIN FETCH pro.CustomerAccount
	LEFT Outer JOIN FETCH pro.ProjectUsers as pu
	LEFT JOIN FETCH pu.User
	LEFT JOIN FETCH pu.Project

	WHERE pro.Id = :id
	")
    .SetParameter("id", id)
    .SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer());

            ProjectVO vo = query.UniqueResult<ProjectVO>();

            return vo;
        }





    }
}
