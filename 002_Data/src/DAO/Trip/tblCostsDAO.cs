/*
 * Queries tblCostsVO cost items, each linked to a parent through COPID, which every query fetches
 * eagerly. Searches match a '%code%' LIKE pattern over names, CONo and Code. They can be limited
 * by a list of parent numbers, a parent id, or the IsCost kind; GetCostParent and GetByNumber fix
 * IsCost at 0. Other methods propose the next CONo for a kind, test CONo uniqueness for add or
 * edit, and map a CONo to an entry's Id.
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
    public class tblCostsDAO : BaseDAO<tblCostsVO>
    {
        /// <summary>
        /// Initializes a tblCostsDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected tblCostsDAO(ISession session) : base(session) { }

        protected tblCostsDAO() { }

        [ManagedSession]
        public virtual IList<tblCostsVO> GetAllCars(string parentCode,string code)
        {

            // parentCode holds comma-separated parent CONo values; "10,20" becomes ["10","20"]. No
            // trimming is done, so "10, 20" searches for " 20".
            string[] parentCodes = parentCode.Split(',');

            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE s.COPID.CONo IN (:codeList)
	AND
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	")
	.SetParameterList("codeList", parentCodes)
    .SetParameter("code", "%" + code + "%")
   ;

            IList<tblCostsVO> list = query.List<tblCostsVO>();

            return list;
        }

        [ManagedSession]
        public virtual IList<tblCostsVO> GetBy(string code, tblCostsVO.Kinds kind)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.IsCost = :kind
	")
	.SetParameter("code", "%" + code + "%")
    .SetParameter("kind", kind)
   ;

            IList<tblCostsVO> list = query.List<tblCostsVO>();

            return list;
        }

        [ManagedSession]
        public virtual string GetLastNumber(tblCostsVO.Kinds kind)
        {

            // Takes the row of this kind with the highest Id, not the highest CONo, and adds one
            // to its CONo. For example, CONo "15" gives "16".
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID	
	WHERE
	s.IsCost = :kind
	Order BY s.Id DESC
	")
    .SetParameter("kind", kind)
    .SetMaxResults(1);

            tblCostsVO vo = query.UniqueResult<tblCostsVO>();
            // No rows of this kind gives "1".
            if (vo == null) return "1";

            try
            {
                int number = Convert.ToInt32(vo.CONo);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                // A CONo that is not an integer makes Convert throw. The result is then that CONo
                // followed by the Id, so "A7" on Id 9 gives "A79".
                return vo.CONo + vo.Id.ToString();
            }
        }

        [ManagedSession]
        public virtual IList<tblCostsVO> GetBy(string code, int parentID)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.COPID.Id = :parentID
	")
	.SetParameter("code", "%" + code + "%")
    .SetParameter("parentID", parentID)
   ;

            IList<tblCostsVO> list = query.List<tblCostsVO>();

            return list;
        }

        [ManagedSession]
        public virtual IList<tblCostsVO> GetCostParent(string code)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.CONo LIKE :code
	OR s.Code LIKE :code
	)
	AND s.IsCost = 0
	")
	.SetParameter("code", "%" + code + "%")
   ;

            IList<tblCostsVO> list = query.List<tblCostsVO>();

            return list;
        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd, int id = 0)
        {
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	s.CONo = :number
	")
            .SetParameter("number", number);


            IList<tblCostsVO> list = query.List<tblCostsVO>();

            // Returns true when number is already taken. When adding, any row with that CONo
            // counts. When editing, a single match whose Id equals id returns false, while a match
            // on another Id, or two or more matches, returns true.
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
        public virtual int GetByNumber(object costNumber)
        {
            // A null costNumber returns 0 without querying. Otherwise the value is compared
            // through its ToString() text, so 12 and "12" behave alike.
            if (costNumber == null) return 0;
            IQuery query = CreateQuery(@"
	FROM tblCostsVO as s
	LEFT JOIN FETCH s.COPID
	WHERE
	s.CONo = :costNumber
	AND s.IsCost = 0
	")
    .SetParameter("costNumber", costNumber.ToString());

            // Returns 0 when no IsCost = 0 row has that CONo; NHibernate throws if several do.
            tblCostsVO vo = query.UniqueResult<tblCostsVO>();
            if (vo != null) return vo.Id; else return 0;


        }

    }
}
