/*
 * Looks up trip invoice detail lines, each of which links a trip to a trip invoice, to tell
 * whether a trip is already invoiced and which sale invoice number it went out under.
 * IsExistInInvoice and GetSaleInvoiceInum run the same query on the trip id and differ only in
 * what they return.
 */
using System.Collections.Generic;
using NHibernate;
using Common.DAO;
using Data.VO.Trip;
using Data.VO.Employee;

namespace Data.DAO.Trip
{
    public class TripInvoiceDetailsDAO : BaseDAO<TripInvoiceDetailsVO>
    {

        protected TripInvoiceDetailsDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected TripInvoiceDetailsDAO() : base() { }


        /// <summary>
        /// Returns the trips of the detail rows, newest trip number first.
        /// </summary>
        [ManagedSession()]
        public virtual IList<TripVO> GetPostedTrips()
        {
            //create query
            IQuery query = CreateQuery(@"
	SELECT tr.Trip FROM TripInvoiceDetailsVO as tr 
	order by tr.Trip.Number DESC
	");

            //Execute query
            IList<TripVO> trips = query.List<TripVO>();
            return trips;
        }


        public IList<TripVO> GetPostedTrips(IList<TripVO> trips)
        {

            //create query
            IQuery query = CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	order by tr.Number DESC
	");

            //Execute query
            TripInvoiceDetailsVO detail = query.UniqueResult<TripInvoiceDetailsVO>();
            return new List<TripVO>();
        }



        /// <summary>
        /// True when any detail line references this trip, whichever invoice that line belongs to.
        /// </summary>
        [ManagedSession()]
        public virtual bool IsExistInInvoice(TripVO trip)
        {
            IQuery query = CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	LEFT JOIN FETCH tr.Trip as trip
	LEFT JOIN FETCH tr.TripInvoice
	where
	trip.Id= :tripId
	")
           .SetParameter("tripId", trip.Id);

            IList<TripInvoiceDetailsVO> details = query.List<TripInvoiceDetailsVO>();
            if (details.Count >= 1) return true; else return false;
        }



        /// <summary>
        /// Returns "" when the trip is on no invoice, and otherwise the INum of the sale invoice
        /// behind the first line found. With several lines, the query has no ORDER BY, so which
        /// line comes first is left to the database.
        /// </summary>
        [ManagedSession()]
        public virtual string GetSaleInvoiceInum(TripVO trip)
        {
            IQuery query = CreateQuery(@"
	FROM TripInvoiceDetailsVO as tr 
	LEFT JOIN FETCH tr.Trip as trip
	LEFT JOIN FETCH tr.TripInvoice
	where
	trip.Id= :tripId
	")
           .SetParameter("tripId", trip.Id);

            IList<TripInvoiceDetailsVO> details = query.List<TripInvoiceDetailsVO>();
            if (details.Count == 0) return ""; else return details[0].TripInvoice.SaleInvoice.INum;
        }





    }
}
