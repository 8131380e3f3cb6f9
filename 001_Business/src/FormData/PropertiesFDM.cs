using System.Collections.Generic;
using Business;
using Data.DAO;
using Data.VO;

namespace FormData
{
	/// <summary>Trip types (properties) and the users they are assigned to.</summary>
	public class PropertiesFDM : BaseFDM
	{
		public IList<PropertiesVO> GetBy(BaseFromToSearch search)
		{
			return Dao<PropertiesDAO>().GetBy(search.Code);
		}

		/// <summary>The property with its debit account, voucher kind and detail users.</summary>
		public PropertiesVO GetBy(int id)
		{
			PropertiesVO property = Dao<PropertiesDAO>().GetBy(id);
			if (property != null)
				foreach (PropertyDetailsVO detail in property.PropertyDetails) Load(detail, d => d.User);
			return property;
		}

		public void Persist(PropertiesVO property)
		{
			Write(() => new PropertiesBE().Persist(property));
		}

		/// <summary>Writes a user link as its state says (the form deletes with it).</summary>
		public void Persist(PropertyDetailsVO propertyDetails)
		{
			Write(() => new PropertiesBE().DeletePropertyDetails(propertyDetails));
		}
	}
}
