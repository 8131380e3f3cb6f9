/*
 * Reads trip invoices (TripInvoiceVO): it finds the next invoice number, runs a filtered search,
 * loads one invoice with its trips and related rows, and reports whether the sale invoice behind
 * an invoice is posted. The search and the single lookup fetch the detail lines and their trips in
 * the same query. The search uses DistinctRootEntityResultTransformer to remove the repeated
 * invoice rows that its detail join produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Common.DAO;
using Data.VO.Trip;
using Data.VO.Employee;

namespace Data.DAO.Trip
{
    public class TripInvoiceDAO : BaseDAO<TripInvoiceVO>
    {

        protected TripInvoiceDAO(ISession session) : base(session) { }

        /// <summary>
        /// Required by the IOC implementation
        /// </summary>
        protected TripInvoiceDAO() : base() { }

        /// <summary>
        /// Loads every invoice sorted by Number descending and takes the first one. Example: with
        /// numbers 40 and 41 stored the result is 42, and with no invoices it is 1.
        /// </summary>
        [ManagedSession()]
        public virtual int GetLastNumber()
        {
            //create query
            IQuery query = CreateQuery(@"
	FROM TripInvoiceVO as tr 
	order by tr.Number DESC
	");

            //Execute query
            IList<TripInvoiceVO> invoices = query.List<TripInvoiceVO>();
            int number = 1;
            if (invoices.Count == 0) return number;
            number = invoices[0].Number;
            return number + 1;
        }

        /// <summary>
        /// Filters run on the detail lines, so an invoice is found when any of its trips matches
        /// the customer, car, employee or material given; they run in a subquery, so the fetched
        /// lines are all of the invoice's.
        /// </summary>
        [ManagedSession()]
        public virtual IList<TripInvoiceVO> GetBy(string code, tblCostsVO car, tblCustSuppVO customer, tblEmployeeVO employee, tblMatsVO material, DateTime from, DateTime to, List<int> propertiesIds, int fromCode, int toCode)
        {
            // The invoice-number range applies only when no search text is given. An empty code
            // binds "%%", which makes ":code <> '%%'" false, so INum must fall between fromCode
            // and toCode; any text such as "7" binds "%7%" and lets every INum through. A bound of
            // 0 becomes int.MinValue or int.MaxValue, which leaves that end of the range open.
            IQuery query = CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT  JOIN FETCH tr.TripInvoiceDetails as de
	LEFT  JOIN FETCH  de.Trip
	LEFT  JOIN FETCH  de.TripInvoice
	WHERE 
	(
	tr.Code LIKE :code
	OR tr.Number LIKE :code
	)
	AND EXISTS (FROM TripInvoiceDetailsVO as fi WHERE fi.TripInvoice = tr
	AND ( fi.Trip.MID.Id= :customer OR 1= :AllCustomers)
	AND ( fi.Trip.COID.Id= :car OR 1= :AllCars)
	AND ( fi.Trip.EmpID.Id= :employee OR 1= :Allemployees)
	AND ( fi.Trip.MaterialId.Id= :trip OR 1= :AllTrips))
	AND (tr.InvoiceDate BETWEEN :from AND :to)
	AND ( tr.SaleInvoice.PropID IN(:propertiesIds))
	AND (tr.SaleInvoice.INum BETWEEN :fromCode AND :toCode OR  :code<>'%%')

	ORDER BY tr.Number DESC
	")
                .SetParameter("code", "%" + code + "%")
                .SetParameter("customer", customer == null ? 0 : customer.Id)
                .SetParameter("AllCustomers", customer == null ? 1 : 0)
                .SetParameter("car", car == null ? 0 : car.Id)
                .SetParameter("AllCars", car == null ? 1 : 0)
                .SetParameter("employee", employee == null ? 0 : employee.Id)
                .SetParameter("Allemployees", employee == null ? 1 : 0)
                .SetParameter("trip", material == null ? 0 : material.Id)
                .SetParameter("AllTrips", material == null ? 1 : 0)
                .SetParameter("from", from)
                .SetParameter("to", to)
                .SetParameterList("propertiesIds", propertiesIds)
                .SetParameter("fromCode", fromCode != 0 ? fromCode : int.MinValue, NHibernateUtil.Int32)
                .SetParameter("toCode", toCode != 0 ? toCode : int.MaxValue, NHibernateUtil.Int32)
                .SetResultTransformer(new NHibernate.Transform.DistinctRootEntityResultTransformer());



            IList<TripInvoiceVO> invoices = query.List<TripInvoiceVO>();
            return invoices;
        }

        /// <summary>
        /// Loads one invoice by id together with its detail lines, sale invoice, customer and the
        /// customer's AID, plus each line's trip and that trip's project, in a single query; gives
        /// null when the id is unknown.
        /// </summary>
        [ManagedSession()]
        public virtual TripInvoiceVO GetBy(int id)
        {
            IQuery query = CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT JOIN FETCH tr.TripInvoiceDetails as de
	LEFT JOIN FETCH tr.SaleInvoice
	LEFT JOIN FETCH tr.Customer
	LEFT JOIN FETCH tr.Customer.AID

	LEFT JOIN FETCH de.Trip as trip
    LEFt JOIN FETCH trip.Project
	LEFT JOIN FETCH de.TripInvoice

	WHERE 
	tr.Id = :id
	")
            .SetParameter("id", id);

            TripInvoiceVO invoice = query.UniqueResult<TripInvoiceVO>();
            return invoice;
        }

        /// <summary>
        /// Returns whether the trip invoice tied to this sale invoice is posted, which is true only
        /// when its sale invoice's IsPost is 1. With no trip invoice for it the result is null, and
        /// reading SaleInvoice then throws.
        /// </summary>
        [ManagedSession()]
        public virtual bool GetBy(SaleInvoiceVO saleInvoice)
        {
            IQuery query = CreateQuery(@"
	FROM TripInvoiceVO as tr 
	LEFT JOIN FETCH tr.TripInvoiceDetails as de
	LEFT JOIN FETCH tr.SaleInvoice
	LEFT JOIN FETCH tr.Customer
	WHERE 
	tr.SaleInvoice.Id = :id
	")
            .SetParameter("id", saleInvoice.Id);

            TripInvoiceVO tripInvoice = query.UniqueResult<TripInvoiceVO>();
            if (tripInvoice.SaleInvoice.IsPost == 1) return true; else return false;
        }



    }
}
