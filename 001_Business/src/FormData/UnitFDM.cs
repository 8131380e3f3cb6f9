/*
 * Units are listed by search code and fetched by id through UnitDAO; new units come from UnitBE,
 * and Persist saves through UnitBE inside Write.
 */
using System.Collections.Generic;
using Business.Lists;
using Data.DAO;
using Data.VO;
using FormData.Trip;

namespace FormData
{
	public class UnitFDM : BaseFDM
	{
		public IList<UnitVO> GetBy(TripFDM.Search search)
		{
			return Dao<UnitDAO>().GetBy(search.Code);
		}

		public UnitVO GetById(int id)
		{
			return Dao<UnitDAO>().GetById(id);
		}

		public UnitVO GetNew()
		{
			return new UnitBE().GetNew();
		}

		public void Persist(UnitVO unit)
		{
			Write(() => new UnitBE().Persist(unit));
		}
	}
}
