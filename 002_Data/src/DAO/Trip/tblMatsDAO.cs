/*
 * Queries tblMatsVO materials, fetching their CATID category and UID associations alongside them.
 * Searches match '%code%' against names and MNo within one category, chosen by CATNum text or by
 * Id. CheckNumber tests MNo uniqueness. GetLastNumber proposes the next MNo from the highest-Id
 * material, using GetNumber to pull the trailing digit run out of a mixed code.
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
    public class tblMatsDAO : BaseDAO<tblMatsVO>
    {
        /// <summary>
        /// Initializes a tblMatsDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected tblMatsDAO(ISession session) : base(session) { }

        protected tblMatsDAO() { }



        [ManagedSession]
        public virtual IList<tblMatsVO> GetAllMats(string categoryCode, string code)
        {
            // The category is matched by its CATNum text, whereas GetBy matches it by Id.
            IQuery query = CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE m.CATID.CATNum = :CATID
	AND
	(
	m.ANa LIKE :code
	OR m.ENa LIKE :code
	OR m.MNo LIKE :code
	)
	")
	.SetParameter("CATID", categoryCode)
    .SetParameter("code", "%" + code + "%");

            IList<tblMatsVO> list = query.List<tblMatsVO>();

            return list;
        }

        [ManagedSession]
        public virtual IList<tblMatsVO> GetBy(string code, int categoryId)
        {
            IQuery query = CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE m.CATID.Id = :parentID
	AND
	(
	m.ANa LIKE :code
	OR m.ENa LIKE :code
	OR m.MNo LIKE :code
	)
	")
	.SetParameter("parentID", categoryId)
    .SetParameter("code", "%" + code + "%");

            IList<tblMatsVO> list = query.List<tblMatsVO>();

            return list;
        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd, int id = 0)
        {
            IQuery query = CreateQuery(@"
	FROM tblMatsVO AS m
	LEFT JOIN FETCH m.CATID
	LEFT JOIN FETCH m.UID
	WHERE
	m.MNo = :number
	")
            .SetParameter("number", number);


            IList<tblMatsVO> list = query.List<tblMatsVO>();

            // When adding, any existing MNo is a clash. When editing, a single match on the same
            // id is not.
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
        public virtual string GetLastNumber()
        {
            IQuery query = CreateQuery(@"
	FROM tblMatsVO as b
	Order BY b.Id DESC
	")
	.SetMaxResults(1);
            // The highest Id, not the highest MNo, decides the base number.
            tblMatsVO material = query.UniqueResult<tblMatsVO>();
            if (material == null) return "1";

            try
            {
                // MNo "MAT-0042" gives 42 and therefore "43"; the prefix and leading zeros are
                // dropped.
                int number = GetNumber(material.MNo);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                // Reached when GetNumber throws, for example when int.Parse overflows on a long
                // digit run. The result is MNo followed by Id.
                return material.MNo + material.Id.ToString();
            }
        }

        /// <summary>
        /// Splits on runs of non-digits and keeps the last non-empty piece parsed as an int.
        /// "A12B34" gives 34, and a string with no digits gives 0. Empty pieces at either end of
        /// the split are skipped.
        /// </summary>
        private int GetNumber(string str)
        {
            int number = 0;
            string[] digitStrings = System.Text.RegularExpressions.Regex.Split(str, @"\D+");


            foreach (string value in digitStrings)
            {

                if (!string.IsNullOrEmpty(value))
                {
                    number = int.Parse(value);
                }
            }
            return number;
        }
    }
}
