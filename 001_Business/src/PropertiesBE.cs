/*
 * Saves properties and removes property details through DAOs bound to the inherited Session. A new
 * property is given a detail for the main user, unless one of its details already points at a user
 * with IsMain 1.
 */
using Common.BE;
using Common.VO;
using Data.DAO;
using Data.VO;
using System.Linq;

namespace Business
{
	public class PropertiesBE : AppBEBase
	{
		public void Persist(PropertiesVO property)
		{
			PropertiesDAO propertyDAO = Common.DAO.SessionHolder.Create<PropertiesDAO>(Session);
			UserDAO userDAO = Common.DAO.SessionHolder.Create<UserDAO>(Session);
			if (property.State == VOState.New)
			{
				if (!property.PropertyDetails.Any(o => o.User.IsMain == 1))
				{
					// The added detail refers back to this property and to the user that
					// GetByIsMain(1) returns.
					property.PropertyDetails.Add(new PropertyDetailsVO { Property = property, User = userDAO.GetByIsMain(1) });
				}
			}
			propertyDAO.Persist(property);
		}
		public void DeletePropertyDetails(Data.VO.PropertyDetailsVO propertyDetails)
		{
			// Cleared first, so a deleted detail is not saved again through its loaded property.
			Session.Clear();
			PropertyDetailsDAO propertyDetailsDAO = Common.DAO.SessionHolder.Create<PropertyDetailsDAO>(Session);
			propertyDetailsDAO.Persist(propertyDetails);
		}
	}
}
