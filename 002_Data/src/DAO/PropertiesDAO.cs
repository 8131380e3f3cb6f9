/*
 * Queries PropertiesVO records and their details with HQL on BaseDAO: text searches over Code, ANa
 * and ENa, lookups by id or exact code, the details of one property, and the Trip-kind list.
 * Searches wrap the term as "%term%" for LIKE, so a null term becomes "%%" and matches every
 * non-null value. Queries that fetch-join PropertyDetails add DistinctRootEntityResultTransformer,
 * because the join returns one row per detail.
 */
using System;
using System.Collections.Generic;

using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common;
using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// PropertiesDAO implementation
	/// </summary>
	public class PropertiesDAO : BaseDAO<PropertiesVO>
	{
		protected PropertiesDAO(ISession session)
			: base(session)
		{
		}
		
		protected PropertiesDAO()
			: base()
		{
		}
		
		/// <summary>
		/// GetBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual IList<PropertiesVO> GetBy(string code, UserVO user)
		{
            try
            {
                // Searches through PropertyDetailsVO so it can filter by each detail's user. With
                // IsMain == 1, AllUser is 1 and the user test is bypassed. Otherwise user is bound
                // to user.Id and AllUser to 0. For example, a user with Id 7 and IsMain 0 sees
                // only properties that have a detail owned by user 7.
                IQuery query = CreateQuery(@"
	FROM PropertyDetailsVO as pd
	LEFT JOIN Fetch pd.User
	LEFT JOIN Fetch pd.Property as pro
	WHERE
	(
	pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	)
	AND (pd.User.Id= :user OR 1=:AllUser)
	").SetParameter("code", "%" + code + "%")
                        .SetParameter("user", user.IsMain != 1 ? user.Id : 0)
                        .SetParameter("AllUser", user.IsMain == 1 ? 1 : 0);
                IList<PropertyDetailsVO> list = query.List<PropertyDetailsVO>();
                IList<PropertiesVO> pros = new List<PropertiesVO>();
                // Several details may point to the same property, so Contains keeps each property
                // once, in the order it is first seen.
                foreach (PropertyDetailsVO pd in list)
                {
                    if (!pros.Contains(pd.Property))
                        pros.Add(pd.Property);
                }

                return pros;
            }
            catch (Exception)
            {
                // Any failure triggers a schema update on the application server and returns null
                // instead of a list, so callers must check for null.
                AppServer.Current.DoSchemaUpdate();
                return null;
				}
		}
		
		/// <summary>
		/// GetBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual PropertiesVO GetBy(int id)
		{
			IQuery query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE pro.Id = :id
	").SetParameter("id", id);
			// Collapses the one-row-per-detail result of the collection fetch to a single
			// PropertiesVO before UniqueResult reads it.
			query.SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer());
			PropertiesVO pro = query.UniqueResult<PropertiesVO>();

			return pro;
		}		
		
		/// <summary>
		/// GetByCode
		/// </summary>
		[ManagedSessionAttribute]
		public virtual PropertiesVO GetByCode(string code)
		{
			// Exact match on Code. The result is null when no row has the code, and UniqueResult
			// throws if several rows share it.
			IQuery query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	WHERE pro.Code = :code
	").SetParameter("code", code);
			PropertiesVO pro = query.UniqueResult<PropertiesVO>();

			return pro;
		}
		/// <summary>
		/// GetProperties
		/// </summary>
		[ManagedSessionAttribute]
		public virtual IList<PropertiesVO > GetProperties(string code)
		{
			// Same LIKE search as GetBy(string), but it does not fetch PropertyDetails or apply
			// the distinct transformer.
			IQuery query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	WHERE pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	").SetParameter("code", "%" + code + "%");
			IList<PropertiesVO> list = query.List<PropertiesVO>();
			
			return list;
		}
		
		/// <summary>
		/// GetBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual IList<PropertiesVO> GetBy(string code)
		{
			IQuery query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE
	(
	pro.Code Like :code
	OR pro.ANa Like :code
	OR pro.ENa Like :code
	)
	").SetParameter("code", "%" + code + "%")
			.SetResultTransformer( new NHibernate.Transform.DistinctRootEntityResultTransformer());
			IList<PropertiesVO> list = query.List<PropertiesVO>();
			
			return list;
		}
		
		
		/// <summary>
		/// GetPropertyDetailsBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual IList<PropertyDetailsVO> GetPropertyDetailsBy(PropertiesVO property)
		{
			// property must be non-null, since its Id is read while binding. An empty list comes
			// back when it has no details.
			IQuery query = CreateQuery(@"
	FROM PropertyDetailsVO as pro
	LEFT JOIN Fetch pro.Property
	LEFT JOIN Fetch pro.User
	WHERE
	pro.Property.Id = :property
	")
			.SetParameter("property", property.Id);
			IList<PropertyDetailsVO> list = query.List<PropertyDetailsVO>();
			
			return list;
		}


        [ManagedSessionAttribute]
        public virtual IList<PropertiesVO> GetTripProperties()
        {
            // Filters on PropertiesVO.Kinds.Trip and, like GetBy(string), fetches the details and
            // keeps one root per property.
            IQuery query = CreateQuery(@"
	FROM PropertiesVO as pro
	LEFT JOIN Fetch pro.AccountDebit
	LEFT JOIN Fetch pro.PropertyEntry
	LEFT JOIN Fetch pro.PropertyDetails
	WHERE
	pro.Kind = :kind
	")
                    .SetParameter("kind", PropertiesVO.Kinds.Trip)
            .SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer());
            IList<PropertiesVO> list = query.List<PropertiesVO>();

            return list;
        }
	}
}
