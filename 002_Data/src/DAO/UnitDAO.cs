/*
 * Searches UnitVO records by text, checks whether a unit number is already used, and proposes the
 * next number. The text searches match the term anywhere in ANa, ENa, UNo or Note.
 */
using System;
using System.Collections.Generic;

using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// UnitDAO implementation
	/// </summary>
	public class UnitDAO : BaseDAO<UnitVO>
	{
		protected UnitDAO(ISession session)
			: base(session)
		{
		}
		
		protected UnitDAO()
			: base()
		{
		}
		
		[ManagedSessionAttribute]
		public virtual IList<UnitVO> GetAllUnits(string code)
		{
			IQuery query = CreateQuery(@"
	FROM UnitVO as s
	WHERE 
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.UNo LIKE :code
	OR s.Note LIKE :code
	)
	").SetParameter("code", "%" + code + "%");
			IList<UnitVO> list = query.List<UnitVO>();

			return list;
		}
		[ManagedSessionAttribute]
		public virtual IList<UnitVO> GetBy(string code)
		{
			// Same query as GetAllUnits. A null code becomes "%%" and matches any unit where one
			// of the four fields is non-null.
			IQuery query = CreateQuery(@"
	FROM UnitVO as s
	WHERE 
	(
	s.ANa LIKE :code
	OR s.ENa LIKE :code
	OR s.UNo LIKE :code
	OR s.Note LIKE :code
	)
	").SetParameter("code", "%" + code + "%");
			IList<UnitVO> list = query.List<UnitVO>();

			return list;
		}
        [ManagedSessionAttribute]
		public virtual bool CheckNumber(string number, bool isAdd, int id = 0)
		{
            // Returns true when the number is taken. When adding, any row with this UNo counts.
            // When editing with id 5, a single row with Id 5 gives false, a single row with Id 7
            // gives true, and two rows give true.
            IQuery query = CreateQuery(@"
	FROM UnitVO as u
	WHERE
	u.UNo = :number
	").SetParameter("number", number);
            IList<UnitVO> list = query.List<UnitVO>();
            if (isAdd)
            {
                if (list.Count < 1)
                    return false;
                else
                    return true;
            }
            else
            {
                // When editing, a row other than the record's own (id) gives true.
                if (list.Count > 1 || (list.Count == 1 && list[0].Id != id))
                    return true;
                else
                    return false;
            }
		}

        [ManagedSessionAttribute]
        public virtual string GetLastNumber()
        {
            IQuery query = CreateQuery(@"
	FROM UnitVO as b
	Order BY b.Id DESC
	").SetMaxResults(1);
            // Takes the unit with the highest Id; an empty table starts the numbering at "1".
            UnitVO lastUnit = query.UniqueResult<UnitVO>();
            if (lastUnit == null) return "1";
            try
            {
                // A numeric UNo is incremented, so "41" gives "42". A null UNo converts to 0 and
                // gives "1".
                int number = Convert.ToInt32(lastUnit.UNo);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {

                // A non-numeric or out-of-range UNo falls back to text concatenation, so "A7" on
                // Id 12 gives "A712".
                return lastUnit.UNo+lastUnit.Id;
            }
        }
	}
}
