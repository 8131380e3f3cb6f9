/*
 * Backs the trip screens: the nested Search carries the register's filters and GetBy hands all of
 * them to TripDAO. Single trips are fetched by id or by code within a property, then passed
 * through the private Load so the trip card's associations are filled. Trip and pay sheet writes
 * run their BE inside Write; the remaining members are plain DAO reads on the current session.
 */
using System;
using System.Collections.Generic;
using Business.Lists;
using Business.Trip;
using Data.DAO;
using Data.DAO.Account;
using Data.DAO.Employee;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;

namespace FormData.Trip
{
	/// <summary>Trips: the register, the trip card and the driver pay sheet.</summary>
	public class TripFDM : BaseFDM
	{
		/// <summary>The register's filters; a null filter object means all.</summary>
		public class Search : BaseFromToSearch
		{
			public tblCostsVO Car { get; set; }
			public tblCustSuppVO Customer { get; set; }
			public AccountVO Account { get; set; }
			public tblEmployeeVO Employee { get; set; }
			public tblMatsVO Trip { get; set; }
			public ProjectVO Project { get; set; }
			public RegionVO RegionFrom { get; set; }
			public RegionVO RegionTo { get; set; }
			public PropertiesVO Property { get; set; }
			public int FromCode { get; set; }
			public int ToCode { get; set; }
			/// <summary>
			/// Starts as an empty list rather than null.
			/// </summary>
			public List<int> PropertiesID { get; set; } = new List<int>();
			/// <summary>
			/// Both status filters start at All, so a fresh search filters on neither.
			/// </summary>
			public TripVO.InvoicePostStatuses InvoicePostStatus { get; set; } = TripVO.InvoicePostStatuses.All;
			public TripVO.AccountPostedStatuses isAccountPosted { get; set; } = TripVO.AccountPostedStatuses.All;
			public TripVO.OrdersBy OrderBy { get; set; }
			/// <summary>
			/// Unlike the two status filters above, this one has no All default and starts as null.
			/// </summary>
			public TripVO.TripStatuses? TripStatus { get; set; }
		}

		public IList<TripVO> GetBy(Search s)
		{
			// The inherited From and To dates go along with every other filter in one call;
			// Account comes last in the arguments though it is declared third.
			return Dao<TripDAO>().GetBy(s.Code, s.Car, s.Customer, s.Employee, s.Trip, s.From, s.To, s.Project, s.RegionFrom, s.RegionTo,
				s.Property, s.FromCode, s.ToCode, s.PropertiesID, s.InvoicePostStatus, s.isAccountPosted, s.TripStatus, s.OrderBy, s.Account);
		}

		public PropertiesVO GetPropertyByCode(string code)
		{
			return Dao<PropertiesDAO>().GetByCode(code);
		}

		public PropertiesVO GetPropertyBy(int id)
		{
			return Dao<PropertiesDAO>().GetBy(id);
		}

		public IList<PropertiesVO> GetTripProperties()
		{
			return Dao<PropertiesDAO>().GetTripProperties();
		}

		public TripVO GetTripById(int id)
		{
			// Loaded here so the card can still read its associations after a write clears the
			// session.
			return Load(Dao<TripDAO>().GetTripById(id));
		}

		public TripVO GetTripByCode(string code, PropertiesVO property)
		{
			return Load(Dao<TripDAO>().GetByCode(code, property));
		}

		public TripVO GetNewTrip(PropertiesVO property)
		{
			return new TripBE().GetNewTrip(property);
		}

		public void Persist(TripVO trip, EntryDetailsVO entryDetails, bool withVoucher, decimal oldDriverPrice, bool oldIsWSal)
		{
			// The whole TripBE call, voucher included, is one Write: if it throws, the open
			// transaction is rolled back and the session cleared.
			Write(() => new TripBE().Persist(trip, entryDetails, withVoucher, oldDriverPrice, oldIsWSal));
		}

		/// <summary>Saves the driver pay sheet rows.</summary>
		public void Persist(IList<EmployeeMonAddDelVO> employeesWS)
		{
			Write(() => new EmployeeMonAddDelBE().Persist(employeesWS));
		}

		/// <summary>The pay sheet row of the employee with this id, or null.</summary>
		public EmployeeMonAddDelVO GetEmployeeWS(int employeeId)
		{
			return Dao<EmployeeMonAddDelDAO>().GetByEmployeeId(employeeId);
		}

		public SettingVO GetSettingBy()
		{
			return Dao<SettingDAO>().GetBy();
		}

		public AccountVO GetAccountDebit()
		{
			return Dao<SettingDAO>().GetAccountDebit();
		}

		public AccountVO GetAccountById(int id)
		{
			return Dao<AccountDAO>().GetById(id);
		}

		public string GetSaleInvoiceInum(TripVO trip)
		{
			return Dao<TripInvoiceDetailsDAO>().GetSaleInvoiceInum(trip);
		}

		public IList<EntryDetailsVO> GetTripEntryDetails(EntryVO entry)
		{
			return Dao<EntryDetailsDAO>().GetTripEntryDetails(entry);
		}

		/// <summary>Loads what the trip card reads from a trip.</summary>
		private static TripVO Load(TripVO trip)
		{
			// The ?. forms keep a trip without MID or Property from throwing a null reference
			// while their nested associations are loaded.
			return Load(trip, t => t.MID, t => t.MID?.AID, t => t.Account, t => t.COID, t => t.EmpID, t => t.UID, t => t.MaterialId, t => t.Project,
				t => t.Entry, t => t.RegionFrom, t => t.RegionTo, t => t.Property, t => t.Property?.AccountDebit, t => t.Property?.PropertyEntry);
		}
	}
}
