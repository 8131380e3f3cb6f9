/*
 * Queries trips (TripVO) to look them up by id or code, run a filtered search, check for duplicate
 * codes and assign numbers. Lookups use LEFT JOIN FETCH clauses so the related customer, car,
 * employee, material, project, regions, property and entry arrive in the same query, and the
 * search also fetches the account. Numbering is per property: GetLastNumber(property) takes the
 * highest Code and GetNextNumber the highest Number within a property, each plus one, while the
 * parameterless GetLastNumber looks at Number over all trips. IsExistCode works alongside these to
 * reject a code already used in the same property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Common.DAO;
using Data.VO.Trip;
using Data.VO.Employee;
using Data.VO;
using Data.VO.Account;

namespace Data.DAO.Trip
{
    public class TripDAO : BaseDAO<TripVO>
    {

        protected TripDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected TripDAO() : base() { }

        /// <summary>
        /// Loads one trip with its related entities fetched together, so the caller gets them
        /// without further queries; gives null when no trip has this id.
        /// </summary>
        [ManagedSession()]
        public virtual TripVO GetTripById(int id)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM TripVO as tr
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property as prop
	LEFT JOIN FETCH prop.PropertyEntry 
	LEFT JOIN FETCH tr.MID as cust
	LEFT JOIN FETCh cust.AID
	LEFT JOIN FETCH tr.COID
	LEFT JOIN FETCH tr.EmpID
	LEFT JOIN FETCH tr.UID
	LEFT JOIN FETCH tr.MaterialId
	LEFT JOIN FETCH tr.Project
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.RegionFrom
	LEFT JOIN FETCH tr.RegionTo
	LEFT JOIN FETCH tr.User
	
	WHERE tr.Id= :id
	")
         .SetParameter("id", id);
            TripVO trip = query.UniqueResult<TripVO>();
            return trip;


        }

        /// <summary>
        /// Returns the highest Number across every trip plus one, whatever the property.
        /// </summary>
        public virtual int GetLastNumber()
        {
            //create query
            IQuery query = CreateQuery(@"
	SELECT MAX(tr.Number)
	FROM TripVO as tr 
	
	");
            //Execute query
            int number = query.UniqueResult<int>();
            return number + 1;
        }

        /// <summary>
        /// Each optional filter is paired with an All flag: a null argument binds the id as 0 and
        /// the flag as 1, so "x.Id = 0 OR 1 = 1" holds for every row and the filter drops out; a
        /// non-null argument sets the flag to 0 and the id test decides. Example: a null car gives
        /// AllCars 1, which keeps the trips of every car. The code range drops out when toCode is
        /// 0, the posting filters drop out when their status is All, and the status filter drops
        /// out when status is null.
        /// </summary>
        public virtual IList<TripVO> GetBy(string code, tblCostsVO car, tblCustSuppVO customer, tblEmployeeVO employee, tblMatsVO material, DateTime from, DateTime to, ProjectVO project, RegionVO loadFrom, RegionVO loadTo, PropertiesVO property, int fromCode, int toCode, List<int> propertiesIds, TripVO.InvoicePostStatuses invoicePostStatus, TripVO.AccountPostedStatuses isAccountPosted, TripVO.TripStatuses? status, TripVO.OrdersBy orderBy, AccountVO account)
        {
            // An empty list gets a single 0 so the IN clause always has a value; this changes the
            // caller's list, and only trips whose property id is 0 then match.
            if (propertiesIds.Count == 0) propertiesIds.Add(0);
            // orderBy is spliced into the query text in its string form, so every value of
            // TripVO.OrdersBy must read as a valid HQL sort direction; trips with the same date
            // are then sorted by code ascending.
            IQuery query = CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.MID
	LEFT JOIN FETCH tr.COID
	LEFT JOIN FETCH tr.EmpID
	LEFT JOIN FETCH tr.UID
	LEFT JOIN FETCH tr.MaterialId
	LEFT JOIN FETCH tr.Project
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.MID.AID
	LEFT JOIN FETCH tr.RegionFrom
	LEFT JOIN FETCH tr.RegionTo
	LEFT JOIN FETCH tr.Property
	LEFT JOIN FETCH tr.Account
	WHERE 
	(
	tr.Code LIKE :code
	OR tr.Number LIKE :code
	OR tr.ANa LIKE :code
	OR tr.ENa LIKE :code
	OR tr.MID.Code LIKE :code
	OR tr.MID.ANa LIKE :code
	OR tr.MID.ENa LIKE :code
	)
	AND ( tr.MID.Id= :customer OR 1= :AllCustomers)
	AND ( tr.Account.Id= :account OR 1= :AllAccount)
	AND ( tr.COID.Id= :car OR 1= :AllCars)
	AND ( tr.EmpID.Id= :employee OR 1= :Allemployees)
	AND ( tr.MaterialId.Id= :trip OR 1= :AllTrips)
	AND ( tr.Project.Id= :project OR 1= :AllProjects)
	AND ( tr.RegionFrom.Id= :loadFrom OR 1= :AllloadFrom)
	AND ( tr.RegionTo.Id= :loadTo OR 1= :AllloadTo)
	AND ( tr.Property.Id IN(:propertiesIds))
	AND (tr.TripDate BETWEEN :from AND :to)
	AND ( (tr.Code BETWEEN :fromCode AND :toCode) OR 1= :AllCode)
	AND ( tr.IsPosted = :isInvoicePosted OR 1=:AllInvoicePosted)
	AND (tr.Entry.IsPost = :isAccountPosted OR 1=:AllaccounPosted)

	AND (tr.TripStatus = :status OR 1=:Allstatus)

	order By tr.TripDate " + orderBy + ", tr.Code asc")
                .SetParameter("code", "%" + code + "%", NHibernateUtil.String)
                .SetParameter("customer", customer == null ? 0 : customer.Id)
                .SetParameter("AllCustomers", customer == null ? 1 : 0)
                .SetParameter("account", account == null ? 0 : account.Id)
                .SetParameter("AllAccount", account == null ? 1 : 0)

                    .SetParameter("car", car == null ? 0 : car.Id)
                    .SetParameter("AllCars", car == null ? 1 : 0)
                    .SetParameter("employee", employee == null ? 0 : employee.Id)
                    .SetParameter("Allemployees", employee == null ? 1 : 0)
                    .SetParameter("trip", material == null ? 0 : material.Id)
                    .SetParameter("AllTrips", material == null ? 1 : 0)
                    .SetParameter("project", project == null ? 0 : project.Id)
                    .SetParameter("AllProjects", project == null ? 1 : 0)
                    .SetParameter("loadFrom", loadFrom == null ? 0 : loadFrom.Id)
                    .SetParameter("AllloadFrom", loadFrom == null ? 1 : 0)
                    .SetParameter("loadTo", loadTo == null ? 0 : loadTo.Id)
                    .SetParameter("AllloadTo", loadTo == null ? 1 : 0)
                    .SetParameterList("propertiesIds", propertiesIds)
                    .SetParameter("from", from)
                    .SetParameter("to", to)
                    .SetParameter("fromCode", fromCode)
                    .SetParameter("toCode", toCode)
                    .SetParameter("AllCode", toCode == 0 ? 1 : 0)
                    .SetParameter("isInvoicePosted", invoicePostStatus)
                    .SetParameter("AllInvoicePosted", invoicePostStatus == TripVO.InvoicePostStatuses.All ? 1 : 0)
                    .SetParameter("isAccountPosted", isAccountPosted)
                    .SetParameter("AllaccounPosted", isAccountPosted == TripVO.AccountPostedStatuses.All ? 1 : 0)

                    .SetParameter("status", status ?? 0)
                    .SetParameter("Allstatus", status == null ? 1 : 0);

            IList<TripVO> trips = query.List<TripVO>();
            return trips;
        }

        /// <summary>
        /// A null property counts as property id 1. Example: if that property's highest code is 17,
        /// the result is 18.
        /// </summary>
        [ManagedSession()]
        public virtual int GetLastNumber(PropertiesVO property)
        {
            //create query
            IQuery query = CreateQuery(@"
	SELECT MAX(tr.Code)
	FROM TripVO as tr 
	
	WHERE tr.Property.Id =:id
	")
        .SetParameter("id", property == null ? 1 : property.Id);

            //Execute query
            int number = query.UniqueResult<int>();
            return number + 1;
        }


        /// <summary>
        /// isAdd true means a new trip is being checked, so any match counts as a duplicate. When
        /// editing, only a trip other than the edited one (id) counts.
        /// </summary>
        [ManagedSession()]
        public virtual bool IsExistCode(int code, PropertiesVO property, bool isAdd, int id = 0)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property
	WHERE tr.Property.Id =:id
	AND tr.Code =:code
	order by tr.Number DESC
	")
       .SetParameter("id", property.Id)
       .SetParameter("code", code);

            //Execute query
            IList<TripVO> trips = query.List<TripVO>();
            // Example: editing trip 5 whose code is 12 finds one row, itself, which gives false;
            // a row of another trip gives true.
            if (isAdd)
            {
                if (trips.Count >= 1) return true; else return false;

            }
            else
            {
                if (trips.Count > 1 || (trips.Count == 1 && trips[0].Id != id)) return true; else return false;
            }
        }


        /// <summary>
        /// Matches a code within one property and gives null when none matches; more than one match
        /// makes UniqueResult throw.
        /// </summary>
        [ManagedSession()]
        public virtual TripVO GetByCode(string code, PropertiesVO property)
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM TripVO as tr 
	LEFT JOIN FETCH tr.Entry
	LEFT JOIN FETCH tr.Property
	WHERE tr.Property.Id =:id
	AND tr.Code =:code
	order by tr.Number DESC
	")
       .SetParameter("id", property.Id)
       .SetParameter("code", code);

            //Execute query
            TripVO trip = query.UniqueResult<TripVO>();
            return trip;


        }


        /// <summary>
        /// Returns the next Number within the trip's own property, counting a null property as id
        /// 1; it works like GetLastNumber(property) but reads Number instead of Code.
        /// </summary>
        [ManagedSession()]
        public virtual int GetNextNumber(TripVO trip)
        {
            //create query
            IQuery query = CreateQuery(@"
	SELECT MAX(tr.Number)
	FROM TripVO as tr 
	
	WHERE tr.Property.Id =:id
	")
        .SetParameter("id", trip.Property == null ? 1 : trip.Property.Id);

            //Execute query
            int number = query.UniqueResult<int>();
            return number + 1;
        }
    }
}
