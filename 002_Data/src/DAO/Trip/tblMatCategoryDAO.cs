/*
 * Looks up tblMatCategoryVO categories, which carry a CATNum, names, an IsCat kind and a Branch.
 * It searches Sub-kind categories by text and loads one category by Id together with its Branch.
 * It also checks CATNum uniqueness for add or edit, and proposes the next CATNum for a kind by
 * incrementing the CATNum of that kind's highest-Id row.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using Data.VO;
using NHibernate.Criterion;
using Common;
using Validation;
using Common.DAO;
using Data.VO.Trip;

namespace Data.DAO.Trip
{
    public class tblMatCategoryDAO : BaseDAO<tblMatCategoryVO>
    {
        /// <summary>
        /// Initializes a tblMatCategoryDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected tblMatCategoryDAO(ISession session) : base(session) { }

        protected tblMatCategoryDAO() { }



        /// <summary>
        /// When adding, any existing row with that CATNum is a clash. When editing, only another Id
        /// or more than one row counts. For example, editing Id 5 when only row 5 holds the CATNum
        /// gives false.
        /// </summary>
        [ManagedSession]
        public bool CheckNumber(string number, bool isAdd, int id = 0)
        {
            IQuery query = CreateQuery(@"
	FROM tblMatCategoryVO as m
	WHERE
	m.CATNum = :number
	")
            .SetParameter("number", number);


            IList<tblMatCategoryVO> list = query.List<tblMatCategoryVO>();

            if (isAdd)
            {
                if (list.Count >= 1) return true; else return false;
            }
            else
            {
                if (list.Count > 1 || (list.Count == 1 && list[0].Id != id)) return true; else return false;
            }
        }


        [ManagedSession]
        public virtual IList<tblMatCategoryVO> GetBy(string code)
        {
            // Returns only categories of kind Sub, with Branch fetched in the same query.
            IQuery query = CreateQuery(@"
	FROM tblMatCategoryVO as m
	LEFT JOIN FETCH m.Branch
	WHERE
	(
	m.CATNum LIKE :code
	OR m.ANa LIKE :code
	OR m.ENa LIKE :code
	)
	AND m.IsCat= :kind
	")
	.SetParameter("code", "%" + code + "%")
    .SetParameter("kind", tblMatCategoryVO.Kinds.Sub);

            IList<tblMatCategoryVO> list = query.List<tblMatCategoryVO>();

            return list;
        }

        [ManagedSession]
        public virtual tblMatCategoryVO GetById(int id)
        {
            IQuery query = CreateQuery(@"
	FROM tblMatCategoryVO as m
	LEFT JOIN FETCH m.Branch
	WHERE
	m.Id = :id
	")
            .SetParameter("id", id);

            tblMatCategoryVO vo = query.UniqueResult<tblMatCategoryVO>();
            // Null is returned as is when the id does not exist.
            if (vo == null) return vo;
            else
            {
                try
                {
                    // Reading Branch.Id throws when Branch is null. The catch then clears Branch,
                    // so the caller gets the category instead of an exception. Both paths return
                    // vo.
                    if (vo.Branch.Id != 0) return vo;
                }
                catch (Exception) { vo.Branch = null; }
                 return vo;
            }


        }

        [ManagedSession]
        public virtual string GetLastNumber(tblMatCategoryVO.Kinds kind)
        {

            IQuery query = CreateQuery(@"
	FROM tblMatCategoryVO as b
	WHERE
	b.IsCat= :kind
	Order BY b.Id DESC
	")
    .SetMaxResults(1)
    .SetParameter("kind", kind);

            // Uses the highest Id of the kind. CATNum "8" gives "9", and a non-numeric CATNum "B"
            // on Id 3 gives "B3".
            tblMatCategoryVO vo = query.UniqueResult<tblMatCategoryVO>();
            if (vo == null) return "1";

            try
            {
                int number = Convert.ToInt32(vo.CATNum);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                return vo.CATNum + vo.Id.ToString();
            }
        }

    }
}
