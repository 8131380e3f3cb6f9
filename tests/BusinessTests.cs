/*
 * Tests that drive the form-data managers, and a few DAOs, against the local database and then
 * read the results back. Most reads come after S.Clear(), so whatever a check touches must have
 * been stored or fetched eagerly. Row saves the plain records that no manager writes. Crud runs
 * add, edit, list and delete through delegates, and TakenNumberRefused runs the duplicate-number
 * checks. Refs builds a fresh set of records for each trip test and fills a trip the way the card
 * does. Codes come from No, so each test works only on rows made in its own run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common;
using Common.BE;
using Common.DAO;
using Common.VO;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData;
using FormData.Account;
using FormData.Admin;
using FormData.Employee;
using FormData.Projects;
using FormData.Trip;
using NHibernate;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The jobs through FDM → BE → DAO on the local MariaDB. Numbers and names are new on every
	/// run; an association read after S.Clear() shows it arrived loaded.
	/// </summary>
	[Collection("db")]
	public class BusinessTests
	{
		/// <summary>
		/// One static generator serves No in every test and in Refs, so draws within a run come
		/// from a single sequence.
		/// </summary>
		private static readonly Random Random = new Random();

		/// <summary>
		/// xUnit builds a new instance for each test method, so the session is opened again before
		/// every test.
		/// </summary>
		public BusinessTests()
		{
			Database.Open();
		}

		/// <summary>
		/// This is read on every access rather than cached, so helpers always use the session
		/// AppServer.Current holds at that moment, including after a Clear.
		/// </summary>
		private static ISession S
		{
			get { return AppServer.Current.GetSession(); }
		}

		private static string No()
		{
			// The range is 100000 up to 999999999, because the upper bound is exclusive. That
			// keeps 6 to 9 digits, so the int.Parse calls on these values (Number, and the +1
			// checks) cannot overflow.
			return Random.Next(100000, 1000000000).ToString();
		}

		/// <summary>Saves a row that no FDM writes (accounts, customers, projects …).</summary>
		private static T Row<T>(T vo) where T : BaseVO
		{
			// Flushing right after Save writes the row at once, so it has its Id and later queries
			// in the same session can find it.
			S.Save(vo);
			S.Flush();
			// The object leaves as Unchanged, the state a loaded record has, when it is later set
			// on records that the managers persist.
			vo.SetState(VOState.Unchanged);
			return vo;
		}

		/// <summary>
		/// Add, edit, find and delete-by-state of one list, as its index and item forms do;
		/// loaded reads what the item form reads.
		/// </summary>
		private static void Crud<T>(T vo, Action<T> persist, Func<int, T> get, Func<TripFDM.Search, IList<T>> list, Action<T> loaded = null) where T : AppNameBaseVO
		{
			// This name is also passed as the search Code at the list step, so the list call has
			// to match the record by it.
			vo.ANa = "test " + No();
			persist(vo);
			// persist has given vo its Id, so the record is read back fresh rather than through
			// the object that was passed in.
			T item = get(vo.Id);
			item.ENa = "edited";
			persist(item);
			// The edited record is read again and then detached. The assertion and the loaded
			// callback then work on a detached object whose associations must already be fetched.
			item = get(vo.Id);
			S.Clear();
			Assert.Equal("edited", item.ENa);
			loaded?.Invoke(item);
			Assert.Contains(list(new TripFDM.Search { Code = vo.ANa }), x => x.Id == vo.Id);
			// item is detached after the Clear, so deletion starts from a newly read object.
			item = get(vo.Id);
			// Deletion is not a separate call: the same persist delegate acts on the Delete state,
			// and get must then return null.
			item.SetState(VOState.Delete);
			persist(item);
			Assert.Null(get(vo.Id));
		}

		/// <summary>
		/// A number that another record holds is refused for a new record and for an edit, also
		/// when the edited record is detached, as after a failed save.
		/// </summary>
		private static void TakenNumberRefused<T>(Func<string, T> make, Action<T, string> number, Action<T> persist, Func<int, T> get) where T : BaseVO
		{
			string taken = No();
			// The first record holds the number, so a second new record with it must be refused.
			persist(make(taken));
			Assert.Throws<BEException>(() => persist(make(taken)));
			T other = make(No());
			persist(other);
			other = get(other.Id);
			// The edit is made on a detached copy, which is the situation after a failed save.
			S.Clear();
			number(other, taken);
			Assert.Throws<BEException>(() => persist(other));
		}

		[Fact]
		public void UnitsWithNumberRules()
		{
			// Units use every step: Crud, numbering of the next unit, and both kinds of duplicate
			// refusal.
			var fdm = new UnitFDM();
			UnitVO unit = fdm.GetNew();
			unit.UNo = No();
			Crud(unit, fdm.Persist, fdm.GetById, fdm.GetBy);
			unit = new UnitVO { UNo = No() };
			fdm.Persist(unit);
			// GetNew is expected to offer the saved number plus one. For example, if unit.UNo is
			// "532001", the next number offered is "532002".
			Assert.Equal((int.Parse(unit.UNo) + 1).ToString(), fdm.GetNew().UNo);
			Assert.Throws<BEException>(() => fdm.Persist(new UnitVO { UNo = unit.UNo }));
			var other = new UnitVO { UNo = No() };
			fdm.Persist(other);
			other = fdm.GetById(other.Id);
			other.UNo = unit.UNo;
			Assert.Throws<BEException>(() => fdm.Persist(other));
			// The failed save cleared the session; saving the same edit again is refused too.
			Assert.Throws<BEException>(() => fdm.Persist(other));
			// After both refusals, the stored number of other is still its own.
			Assert.NotEqual(unit.UNo, fdm.GetById(other.Id).UNo);
			// Id 0 matches no row, and the manager returns null instead of throwing.
			Assert.Null(fdm.GetById(0));
		}

		[Fact]
		public void UsersButNotTheMainUser()
		{
			var fdm = new UserFDM();
			UserVO user = fdm.GetNew();
			user.Code = No();
			Crud(user, fdm.Persist, fdm.GetById, fdm.GetBy);
			TakenNumberRefused(n => new UserVO { Code = n }, (u, n) => u.Code = n, fdm.Persist, fdm.GetById);
			// An unsaved object is enough here. The refusal and its exact message come from IsMain
			// = 1 with the Delete state.
			var main = new UserVO { IsMain = 1 };
			main.SetState(VOState.Delete);
			Assert.Equal("you can't delete Admin", Assert.Throws<BEException>(() => fdm.Persist(main)).Message);
		}

		[Fact]
		public void Branches()
		{
			var fdm = new BranchFDM();
			BranchVO branch = fdm.GetNew();
			branch.BNo = No();
			Crud(branch, fdm.Persist, fdm.GetById, fdm.GetBy);
			TakenNumberRefused(n => new BranchVO { BNo = n }, (b, n) => b.BNo = n, fdm.Persist, fdm.GetById);
		}

		[Fact]
		public void RegionsWithTheirTripTypes()
		{
			var fdm = new RegionFDM();
			// Regions link to trip types through RegionPropertyVO. The link names both ends before
			// the region is persisted.
			var property = Row(new PropertiesVO { Code = No(), ENa = "trip type" });
			var region = new RegionVO();
			region.RegionProperties.Add(new RegionPropertyVO { Region = region, Property = property });
			// The loaded check follows region → link → property, so both levels must arrive
			// loaded.
			Crud(region, fdm.Persist, fdm.GetById, fdm.GetBy, r => Assert.Equal("trip type", r.RegionProperties.Single().Property.Name));
			region = new RegionVO();
			region.RegionProperties.Add(new RegionPropertyVO { Region = region, Property = property });
			fdm.Persist(region);
			// A single link is deleted by persisting the link itself. The region stays, and its
			// list must come back empty.
			RegionPropertyVO link = fdm.GetById(region.Id).RegionProperties.Single();
			link.SetState(VOState.Delete);
			fdm.Persist(link);
			S.Clear();
			Assert.Empty(fdm.GetById(region.Id).RegionProperties);
		}

		[Fact]
		public void Departments()
		{
			var fdm = new EmployeePartFDM();
			tblEmpPartsVO part = fdm.GetNew();
			part.Num = No();
			Crud(part, fdm.Persist, fdm.GetById, fdm.GetBy);
			TakenNumberRefused(n => new tblEmpPartsVO { Num = n }, (p, n) => p.Num = n, fdm.Persist, fdm.GetById);
		}

		[Fact]
		public void EmployeesOfADepartment()
		{
			var fdm = new tblEmployeeFDM();
			// The department is saved through the employee manager and must be listed by its
			// number.
			var part = new tblEmpPartsVO { Num = No(), ENa = "department" };
			fdm.Persist(part);
			Assert.Contains(fdm.GetBy(new TripFDM.Search { Code = part.Num }), p => p.Id == part.Id);
			tblEmployeeVO employee = fdm.GetNew();
			employee.Num = No();
			// The department is taken from the manager, not passed as the object that was just
			// saved, as the employee card would pick it.
			employee.Part = fdm.GetEmployeePartById(part.Id);
			employee.Account = Row(new AccountVO { ANo = No(), ENa = "salary" });
			// Employees are listed inside a department, so the search is bound to part.Id.
			Crud(employee, fdm.Persist, fdm.GetById, s => fdm.GetBy(s, part.Id),
				e => Assert.Equal("department salary", e.Part.Name + " " + e.Account.Name));
			TakenNumberRefused(n => new tblEmployeeVO { Num = n }, (e, n) => e.Num = n, fdm.Persist, fdm.GetById);
		}

		[Fact]
		public void ItemGroups()
		{
			var fdm = new MatCategoryFDM();
			// GetNew takes the kind. A sub group runs the common checks, and a main group is
			// checked below.
			tblMatCategoryVO group = fdm.GetNew(tblMatCategoryVO.Kinds.Sub);
			group.CATNum = No();
			Crud(group, fdm.Persist, fdm.GetById, fdm.GetBy);
			TakenNumberRefused(n => new tblMatCategoryVO { CATNum = n }, (g, n) => g.CATNum = n, fdm.Persist, fdm.GetById);
			// A main group keeps its kind and is numbered after the last main group.
			tblMatCategoryVO main = fdm.GetNew(tblMatCategoryVO.Kinds.Main);
			main.CATNum = No();
			fdm.Persist(main);
			Assert.Equal(tblMatCategoryVO.Kinds.Main, fdm.GetById(main.Id).IsCat);
			// This is the same +1 rule as for units, applied to main groups.
			Assert.Equal((int.Parse(main.CATNum) + 1).ToString(), fdm.GetNew(tblMatCategoryVO.Kinds.Main).CATNum);
		}

		[Fact]
		public void ItemsOfAGroup()
		{
			var fdm = new tblMatsFDM();
			// The group is saved through the item manager and must be listed by its number.
			var group = new tblMatCategoryVO { CATNum = No(), ENa = "group", IsCat = tblMatCategoryVO.Kinds.Sub };
			fdm.Persist(group);
			Assert.Contains(fdm.GetBy(new TripFDM.Search { Code = group.CATNum }), g => g.Id == group.Id);
			tblMatsVO item = fdm.GetNew();
			item.MNo = No();
			item.CATID = fdm.GetCategoryById(group.Id);
			item.UID = Row(new UnitVO { UNo = No(), ENa = "ton" });
			// The loaded check reads both the group and the unit of the item.
			Crud(item, fdm.Persist, fdm.GetById, s => fdm.GetBy(s, group.Id), m => Assert.Equal("group ton", m.CATID.Name + " " + m.UID.Name));
			TakenNumberRefused(n => new tblMatsVO { MNo = n }, (m, n) => m.MNo = n, fdm.Persist, fdm.GetById);
		}

		[Fact]
		public void CostCentresMainAndSub()
		{
			var fdm = new tblCostsFDM();
			// A main centre must exist first, because the sub centre points to it through COPID
			// and is listed under main.Id.
			tblCostsVO main = fdm.GetNew(tblCostsVO.Kinds.Main);
			main.CONo = No();
			main.ENa = "main";
			fdm.Persist(main);
			// The list call takes the kind as well, and the main centre is found among main
			// centres.
			Assert.Contains(fdm.GetBy(new TripFDM.Search { Code = main.CONo }, tblCostsVO.Kinds.Main), c => c.Id == main.Id);
			tblCostsVO sub = fdm.GetNew(tblCostsVO.Kinds.Sub);
			sub.CONo = No();
			sub.COPID = main;
			Crud(sub, fdm.Persist, fdm.GetById, s => fdm.GetBy(s, main.Id), c => Assert.Equal("main", c.COPID.Name));
			TakenNumberRefused(n => new tblCostsVO { CONo = n }, (c, n) => c.CONo = n, fdm.Persist, fdm.GetById);
		}

		[Fact]
		public void TripTypesWithTheirUsers()
		{
			var fdm = new PropertiesFDM();
			var property = new PropertiesVO { Code = No(), StartedNumber = 1 };
			// Here get is the int overload of GetBy. After a save, the property is expected to
			// carry exactly one detail, whose user has IsMain 1.
			Crud(property, fdm.Persist, fdm.GetBy, fdm.GetBy, p => Assert.Equal(1, p.PropertyDetails.Single().User.IsMain));
			property = new PropertiesVO { Code = No() };
			fdm.Persist(property);
			// The property detail is deleted on its own by persisting it. The property stays, and
			// its list must come back empty.
			PropertyDetailsVO detail = fdm.GetBy(property.Id).PropertyDetails.Single();
			detail.SetState(VOState.Delete);
			fdm.Persist(detail);
			S.Clear();
			Assert.Empty(fdm.GetBy(property.Id).PropertyDetails);
		}

		[Fact]
		public void ProjectAnalysisUnits()
		{
			var fdm = new ProjectAnalysFDM();
			ProjectAnalysVO analys = fdm.GetNew();
			analys.Code = No();
			// Number is the int form of a fresh No() value, which stays within int range.
			analys.Project = Row(new ProjectVO { Code = No(), Number = int.Parse(No()), ENa = "project" });
			Crud(analys, fdm.Persist, fdm.GetById, fdm.GetBy, a => Assert.Equal("project", a.Project.Name));
		}

		/// <summary>A trip type and what the trip card picks for a trip.</summary>
		private class Refs
		{
			/// <summary>
			/// These hold the records a trip card picks. After the constructor they are detached
			/// objects that carry their Ids.
			/// </summary>
			public PropertiesVO Property;
			public AccountVO Debit, Credit;
			public tblCustSuppVO Customer;
			public ProjectVO Project;
			public tblEmployeeVO Driver;
			public tblCostsVO Car;
			public UnitVO Unit;
			public tblMatsVO Item;
			public RegionVO From, To;

			public Refs()
			{
				// One number n serves as the code of every record. The second account and the
				// second region get n + "2", so the two numbers in each pair differ.
				string n = No();
				Debit = Row(new AccountVO { ANo = n, ENa = "debit", AType = 1 });
				Credit = Row(new AccountVO { ANo = n + "2", ENa = "credit", AType = 1 });
				Customer = Row(new tblCustSuppVO { Code = n, ENa = "customer", AID = Debit, MType = tblCustSuppVO.MTypes.Customer });
				Project = Row(new ProjectVO { Code = n, Number = int.Parse(n), ENa = "project" });
				// StartedNumber 7 is the first code that trips of this type receive, as the trip
				// test checks. The entry property is saved before the property that uses it.
				Property = Row(new PropertiesVO { Code = n, ENa = "trip type", StartedNumber = 7, WithVoucher = true, PropertyEntry = Row(new PropertyEntryVO { PRnum = n }) });
				Driver = Row(new tblEmployeeVO { Num = n, ENa = "driver" });
				Car = Row(new tblCostsVO { CONo = n, ENa = "car", IsCost = tblCostsVO.Kinds.Sub });
				Unit = Row(new UnitVO { UNo = n, ENa = "ton" });
				Item = Row(new tblMatsVO { MNo = n, ENa = "sand", UID = Unit });
				From = Row(new RegionVO { Num = n, ENa = "from", Tp = 3 });
				To = Row(new RegionVO { Num = n + "2", ENa = "to", Tp = 3 });
				// Clearing leaves all the fields detached, so the managers load their own copies.
				S.Clear();
			}

			/// <summary>A new trip as the trip card fills it.</summary>
			public TripVO NewTrip(TripFDM fdm)
			{
				// The property is loaded through the trip manager, and the trip is numbered from
				// that loaded property.
				PropertiesVO property = fdm.GetPropertyBy(Property.Id);
				TripVO trip = fdm.GetNewTrip(property);
				trip.Property = property;
				trip.MID = Customer;
				trip.EmpID = Driver;
				trip.COID = Car;
				trip.UID = Unit;
				trip.MaterialId = Item;
				trip.Project = Project;
				trip.RegionFrom = From;
				trip.RegionTo = To;
				trip.ANa = "trip";
				trip.TripDate = DateTime.Today;
				trip.DriverPrice = 50;
				// The chained assignment sets both TripPrice and TotalBillPrice to 80.
				trip.TripPrice = trip.TotalBillPrice = 80;
				trip.IsWSal = true;
				return trip;
			}

			public TripFDM.Search Search()
			{
				// The search is limited to this run's customer and trip type, so GetBy returns
				// only the trips that the test itself made.
				var search = new TripFDM.Search { Customer = Customer };
				search.PropertiesID.Add(Property.Id);
				return search;
			}
		}

		[Fact]
		public void TripWithVoucherAndDriverPaySheet()
		{
			var r = new Refs();
			var fdm = new TripFDM();
			TripVO trip = r.NewTrip(fdm);
			// The first trip of the type takes StartedNumber, which is 7.
			Assert.Equal(7, trip.Code);
			// The trip is saved with one debit/credit line of 50 and the flag true. The last two
			// arguments are the previous DriverPrice and IsWSal, which the later edit and delete
			// calls pass from the trip, and here they are 0 and false.
			fdm.Persist(trip, new EntryDetailsVO { AIDDebt = r.Debit.Id, AIDCredit = r.Credit.Id, Total = 50 }, true, 0, false);
			S.Clear();
			trip = Assert.Single(fdm.GetBy(r.Search()));
			trip = fdm.GetTripById(trip.Id);
			S.Clear();
			Assert.Equal("customer debit sand ton project trip type from to", string.Join(" ", trip.MID.Name, trip.Account.Name,
				trip.MaterialId.Name, trip.UID.Name, trip.Project.Name, trip.Property.Name, trip.RegionFrom.Name, trip.RegionTo.Name));
			// IsWSal is true, so the driver's wage grows by DriverPrice (50).
			Assert.Equal(50, trip.EmpID.WSal);
			// The lines are ordered by EDtype, and each line carries only one of its two account
			// ids. Adding them yields that id, because the other must be 0 for the sequence to
			// equal debit, then credit.
			Assert.Equal(new[] { r.Debit.Id, r.Credit.Id }, fdm.GetTripEntryDetails(trip.Entry).OrderBy(d => d.EDtype).Select(d => d.AIDDebt + d.AIDCredit));
			// With 7 taken, the next trip code offered is 8.
			Assert.Equal(8, fdm.GetNewTrip(trip.Property).Code);
			Assert.Contains(fdm.GetTripProperties(), p => p.Id == r.Property.Id);
			// The lookup takes the code as text together with the trip type.
			Assert.Equal(trip.Id, fdm.GetTripByCode("7", trip.Property).Id);

			// This adds the driver's month sheet. Mon1 is set to 50, and one other month is set to
			// 40 through reflection.
			Row(new EmployeeMonAddDelVO { Employee = r.Driver, Kind = 1, Ord = 1 });
			EmployeeMonAddDelVO sheet = fdm.GetEmployeeWS(r.Driver.Id);
			sheet.Mon1 = 50;
			// The other month is never the current one. In February, month = 2 and other = 3; in
			// every other month, other = 2.
			int month = DateTime.Today.Month, other = month == 2 ? 3 : 2;
			typeof(EmployeeMonAddDelVO).GetProperty("Mon" + other).SetValue(sheet, 40m);
			sheet.SetState(VOState.Edit);
			fdm.Persist(new List<EmployeeMonAddDelVO> { sheet });
			S.Clear();
			Assert.Equal(50, fdm.GetEmployeeWS(r.Driver.Id).Mon1);

			// WS on the register recomputes the loaded month and keeps the other stored months.
			var register = new WinClient.frmTrip();
			// _search, _trips and _employeesWS are private fields of frmTrip and are reached
			// through reflection.
			Func<string, FieldInfo> field = name => typeof(WinClient.frmTrip).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
			var search = (TripFDM.Search)field("_search").GetValue(register);
			// The register's search is narrowed to today, the date of the trip.
			search.From = search.To = DateTime.Today;
			field("_trips").SetValue(register, fdm.GetBy(r.Search()));
			// This calls the private method that fills _employeesWS from the trips that were set.
			typeof(WinClient.frmTrip).GetMethod("refreshGridEmployeeWS", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(register, null);
			EmployeeMonAddDelVO ws = Assert.Single((IList<EmployeeMonAddDelVO>)field("_employeesWS").GetValue(register));
			Func<int, object> mon = m => typeof(EmployeeMonAddDelVO).GetProperty("Mon" + m).GetValue(ws);
			// The current month holds the trip wage of 50, while the other month keeps the stored
			// 40.
			Assert.Equal(new object[] { 50m, 40m }, new[] { mon(month), mon(other) });
			S.Clear();

			trip = fdm.GetTripById(trip.Id);
			// The voucher is kept before the delete so its lines can be checked afterwards.
			EntryVO voucher = trip.Entry;
			trip.SetState(VOState.Delete);
			// Deleting passes the trip's own price and flag as the previous values, so its wage is
			// taken back off.
			fdm.Persist(trip, null, false, trip.DriverPrice, trip.IsWSal);
			S.Clear();
			Assert.Null(fdm.GetTripById(trip.Id));
			Assert.Empty(fdm.GetTripEntryDetails(voucher));
			// With the trip gone, the driver's wage falls from 50 to 0.
			Assert.Equal(0, new tblEmployeeFDM().GetById(r.Driver.Id).WSal);
		}

		[Fact]
		public void TripCodeWageAndDeleteRules()
		{
			var r = new Refs();
			var fdm = new TripFDM();
			TripVO first = r.NewTrip(fdm);
			// The first trip gets a voucher. The second gets empty details and the flag false.
			fdm.Persist(first, new EntryDetailsVO { AIDDebt = r.Debit.Id, AIDCredit = r.Credit.Id, Total = 50 }, true, 0, false);
			TripVO second = r.NewTrip(fdm);
			fdm.Persist(second, new EntryDetailsVO(), false, 0, false);
			// Another trip's code is refused on edit, also for the detached trip.
			second = fdm.GetTripById(second.Id);
			S.Clear();
			second.Code = first.Code;
			// Assert.Throws<Exception> in xUnit matches the exact type, so a plain Exception is
			// expected here and not a BEException.
			Assert.Throws<Exception>(() => fdm.Persist(second, new EntryDetailsVO(), false, second.DriverPrice, second.IsWSal));

			// No longer wage-based at a new price: the old price (50) leaves the wage.
			first = fdm.GetTripById(first.Id);
			first.IsWSal = false;
			first.DriverPrice = 70;
			// The previous values 50 and true are passed after the trip is switched to 70 and
			// IsWSal false.
			fdm.Persist(first, new EntryDetailsVO { AIDDebt = r.Debit.Id, AIDCredit = r.Credit.Id, Total = 70 }, true, 50, true);
			S.Clear();
			Assert.Equal(0, new tblEmployeeFDM().GetById(r.Driver.Id).WSal);

			// Deleting a trip without a voucher makes none.
			long vouchers = S.CreateQuery("select count(*) from EntryVO").UniqueResult<long>();
			second = fdm.GetTripById(second.Id);
			second.SetState(VOState.Delete);
			// Voucher lines and the flag true are passed, but the second trip was saved without a
			// voucher.
			fdm.Persist(second, new EntryDetailsVO { AIDDebt = r.Debit.Id, AIDCredit = r.Credit.Id, Total = 50 }, true, second.DriverPrice, second.IsWSal);
			S.Clear();
			Assert.Null(fdm.GetTripById(second.Id));
			Assert.Equal(vouchers, S.CreateQuery("select count(*) from EntryVO").UniqueResult<long>());

			// The voucher and movement notes of a trip with regions but no driver, project, car or item.
			var bare = new TripVO { RegionFrom = r.From, RegionTo = r.To, Account = r.Debit };
			Assert.EndsWith("/from/to", bare.EntryDetailsNote);
			// The movement note is exactly " To to", with a leading space.
			Assert.Equal(" To to", bare.MatMovesNoteGenerator);
		}

		[Fact]
		public void TripInvoiceSavedAndDeleted()
		{
			var r = new Refs();
			var trips = new TripFDM();
			var fdm = new TripInvoiceFDM();
			TripVO first = r.NewTrip(trips);
			// The quantities are 3 and 2, so the invoice's sale invoice must total 5.
			first.Quantity = 3;
			trips.Persist(first, new EntryDetailsVO(), false, 0, false);
			TripVO second = r.NewTrip(trips);
			second.Quantity = 2;
			// The second trip gets its own driver, so the invoice lines belong to two drivers.
			second.EmpID = Row(new tblEmployeeVO { Num = No(), ENa = "second driver" });
			trips.Persist(second, new EntryDetailsVO(), false, 0, false);
			// The trips are ordered by code, so listed[0] is the first trip made.
			IList<TripVO> listed = trips.GetBy(r.Search()).OrderBy(t => t.Code).ToList();
			var invoice = new TripInvoiceVO { Account = listed[0].Account, Code = "", Note = "invoice " + fdm.GetLastNumber() };
			foreach (TripVO t in listed)
				invoice.TripInvoiceDetails.Add(new TripInvoiceDetailsVO { Trip = t, TripInvoice = invoice });
			// A random type number goes in as ZPRID and serves later as the search filter, so only
			// this invoice matches.
			int type = int.Parse(No());
			fdm.Persist(invoice, new PropInvoiceVO { ZPRID = type, AIDsale = r.Credit.Id });
			Assert.Equal(5, invoice.SaleInvoice.MatTotal);
			IList<TripInvoiceDetailsVO> details = invoice.TripInvoiceDetails;
			// Both trips are priced at 80, which gives 160.
			Assert.Equal(160, invoice.TripPriceSum);
			// The list read before TripPriceSum must still be the same instance.
			Assert.Same(details, invoice.TripInvoiceDetails);
			S.Clear();
			// Found by one driver, the invoice still holds both its lines.
			TripInvoiceVO found = Assert.Single(SessionHolder.Create<TripInvoiceDAO>(S).GetBy("", null, null, r.Driver, null,
				DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), new List<int> { type }, 0, 0));
			Assert.Equal(2, found.TripInvoiceDetails.Count);
			Assert.Contains(SessionHolder.Create<TripInvoiceDetailsDAO>(S).GetPostedTrips(), t => t.Id == second.Id);
			S.Clear();
			TripVO trip = trips.GetTripById(listed[0].Id);
			// Invoicing marks the trip as posted and gives it invoice number "1". The manager
			// reports the same number.
			Assert.Equal(TripVO.InvoicePostStatuses.InvoicePosted, trip.IsPosted);
			Assert.Equal("1", trip.InvoiceNumber);
			Assert.Equal("1", trips.GetSaleInvoiceInum(trip));

			invoice = fdm.GetById(invoice.Id);
			S.Clear();
			// After the Clear, the line's trip and its associations must already be loaded.
			TripVO invoiced = invoice.TripInvoiceDetails.Single(d => d.Trip.Id == listed[0].Id).Trip;
			Assert.Equal("debit customer driver car ton sand", string.Join(" ", invoice.Account.Name, invoiced.MID.Name, invoiced.EmpID.Name,
				invoiced.COID.Name, invoiced.UID.Name, invoiced.MaterialId.Name));
			var info = SessionHolder.Create<InfoinvoiceDAO>(S);
			Assert.Equal("customer", info.GetBy(invoice.SaleInvoice).CSName);

			invoice = fdm.GetById(invoice.Id);
			invoice.SetState(VOState.Delete);
			// A delete needs no invoice properties, so null is passed.
			fdm.Persist(invoice, null);
			S.Clear();
			Assert.Null(fdm.GetById(invoice.Id));
			Assert.Null(info.GetBy(invoice.SaleInvoice));
			// Deleting the invoice sets its trips back to unposted.
			Assert.Equal(TripVO.InvoicePostStatuses.InvoiceUNPosted, trips.GetTripById(trip.Id).IsPosted);
		}

		[Fact]
		public void EntryVoucherAdvanceSavedAndEdited()
		{
			var r = new Refs();
			var fdm = new EntryFDM();
			// A main cost centre is saved directly and is then found again by its number for the
			// debit line.
			tblCostsVO main = Row(new tblCostsVO { CONo = No(), IsCost = tblCostsVO.Kinds.Main });
			// A project has no advance until the entry is saved.
			Assert.False(fdm.EntryAdvanceIsExist(r.Project));
			EntryVO entry = fdm.GetNewEntry(r.Project);
			entry.Kind = EntryVO.Kinds.Advance;
			// EDtype 1 is the debit line and carries the cost centre. EDtype 2 is the credit line,
			// and both lines total 10.
			IList<EntryDetailsVO> lines = new List<EntryDetailsVO>
			{
				new EntryDetailsVO { EID = entry, EDtype = 1, Total = 10, AIDDebt = fdm.GetAccountByNumber(r.Debit.ANo), ProjID = fdm.GetCostCenterBy(main.CONo) },
				new EntryDetailsVO { EID = entry, EDtype = 2, Total = 10, AIDCredit = fdm.GetAccountByNumber(r.Credit.ANo) }
			};
			fdm.Persist(entry, lines);
			S.Clear();
			Assert.True(fdm.EntryAdvanceIsExist(r.Project));
			entry = fdm.GetEntryById(entry.Id);
			entry.Note = "edited";
			// The edit saves again with the lines read back from the database.
			fdm.Persist(entry, fdm.GetEntryDetailsBy(entry));
			S.Clear();
			Assert.Equal("edited project", fdm.GetEntryById(entry.Id).Note + " " + fdm.GetEntryById(entry.Id).Project.Name);
			lines = fdm.GetEntryDetailsBy(entry);
			// ProjID is compared with main.Id, so GetCostCenterBy produced the centre's Id.
			Assert.Equal(main.Id, lines.Single(d => d.EDtype == 1).ProjID);
			Assert.Equal("credit", fdm.GetAccountById(lines.Single(d => d.EDtype == 2).AIDCredit).Name);
		}

		/// <summary>A user's project list (the trip card's lookup) holds each project once, with all its users.</summary>
		[Fact]
		public void ProjectListedOnceWithAllItsUsers()
		{
			// One project is linked to two users.
			var project = Row(new ProjectVO { Code = No(), Number = int.Parse(No()), ENa = "project" });
			var user = Row(new UserVO { Code = No(), ENa = "user" });
			Row(new ProjectUsersVO { Project = project, User = user });
			Row(new ProjectUsersVO { Project = project, User = Row(new UserVO { Code = No(), ENa = "other" }) });
			S.Clear();
			var dao = SessionHolder.Create<ProjectDAO>(S);
			// Listed for the first user, the project appears once and still holds both user links.
			Assert.Equal(2, Assert.Single(dao.GetBy(project.Code, user)).ProjectUsers.Count);
			S.Clear();
			// An unsaved object with IsMain 1 also lists the project exactly once.
			Assert.Single(dao.GetBy(project.Code, new UserVO { IsMain = 1 }));
		}

		[Fact]
		public void TripOfACustomersProjectSavedAfterTheProjectCard()
		{
			var r = new Refs();
			// The project card picks the customer and saves the project.
			var lookup = SessionHolder.Create<tblCustSuppDAO>();
			// The customer is read through the lookup, and the project is then saved through
			// ProjectBE, as the project card does.
			r.Project.Customer = lookup.GetAllCustomers(r.Customer.Code).Single();
			new Business.Trip.ProjectBE().Persist(r.Project);
			// The trip card picks the customer, then a project of that customer.
			var fdm = new TripFDM();
			// Two trips are saved, so the second save runs after the project and the first trip.
			for (int i = 0; i < 2; i++)
			{
				TripVO trip = r.NewTrip(fdm);
				trip.MID = lookup.GetAllCustomers(r.Customer.Code).Single();
				trip.Project = SessionHolder.Create<ProjectDAO>().GetBy(r.Project.Code, new UserVO { IsMain = 1 }).Single();
				// MID ends up as the project's own customer, replacing the customer set just
				// before.
				trip.MID = trip.Project.Customer;
				fdm.Persist(trip, new EntryDetailsVO { AIDDebt = r.Debit.Id, AIDCredit = r.Credit.Id, Total = 50 }, true, 0, false);
			}
			S.Clear();
			// Both trips must be listed with this project and with a voucher.
			Assert.Equal(2, fdm.GetBy(r.Search()).Count(t => t.Project.Id == r.Project.Id && t.Entry != null));
		}
	}
}
