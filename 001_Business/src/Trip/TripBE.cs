/*
 * Saves, edits and deletes trips, together with an accounting voucher and a running WSal total on
 * the trip's employee, and proposes codes for new trips. Persist first adjusts WSal from the old
 * and new driver prices and checks that the code is unique. It then creates, updates or deletes
 * the voucher with its two lines, and finally saves the trip and the employee and commits. The two
 * branches that remove a voucher save, commit and return on their own. GetNewTrip only computes a
 * code and a display name; it saves nothing.
 */
using Common.BE;
using Common.VO;
using Data.DAO;
using Data.VO;
using System;
using System.Collections.Generic;
using Common.DAO;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.DAO.Account;
using Data.VO.Account;
using Data.VO.Employee;
using Data.DAO.Employee;
namespace Business.Trip
{
    public class TripBE : AppBEBase 
    {
        /// <summary>
        /// oldDriverPrice and oldIsWSal are the trip's values before the edit; together with the
        /// new values they decide how much of the driver price is moved into or out of WSal.
        /// </summary>
        [ManagedSession]
        public void Persist(TripVO trip, EntryDetailsVO entryDetails, bool withVoucher, decimal oldDriverPrice, bool oldIsWSal)
        {
            if (!(trip.State == VOState.Deleted))
                Session.BeginTransaction().Begin();
            TripDAO tripDAO = Common.DAO.SessionHolder.Create<TripDAO>(Session);
            EntryDAO entryDAO = Common.DAO.SessionHolder.Create<EntryDAO>(Session);
            EntryDetailsDAO entryDetailsDAO = Common.DAO.SessionHolder.Create<EntryDetailsDAO>(Session);
            tblEmployeeDAO employeeDAO = Common.DAO.SessionHolder.Create<tblEmployeeDAO>(Session);

            EntryVO entry = new EntryVO();
            EntryDetailsVO entryDetail = new EntryDetailsVO();
            if (trip.State == VOState.New)
            {
                trip.Number = tripDAO.GetLastNumber();
                // A new wage-based trip adds its driver price to WSal only when a voucher is
                // requested.
                if (trip.IsWSal & withVoucher)
                {
                    trip.EmpID.WSal += trip.DriverPrice;
                }

            }
            else
            {
                // The trip is wage-based both before and after, so only the difference applies;
                // for example, old 100 and new 120 raise WSal by 20.
                if (trip.IsWSal & oldIsWSal)
                {
                    trip.EmpID.WSal -= oldDriverPrice;
                    trip.EmpID.WSal += trip.DriverPrice;
                }
                else if (!trip.IsWSal & oldIsWSal && trip.EmpID != null)
                {
                    // No longer wage-based: the old price that was added is subtracted.
                    trip.EmpID.WSal -= oldDriverPrice;
                }
                else if (trip.IsWSal && !oldIsWSal)
                {
                    trip.EmpID.WSal += trip.DriverPrice;

                }
            }
            if (trip.State == VOState.New)
            {
                // A new trip checks its code within the property with flag true; an edit passes
                // false and its own Id. A clash throws a plain Exception before anything is
                // persisted.
                if (tripDAO.IsExistCode(trip.Code, trip.Property, true))
                {
                    throw new Exception("code : " + trip.Code + " is Exist");
                }
            }
            else if (trip.State != VOState.New && trip.State != VOState.Deleted)
            {
                if (tripDAO.IsExistCode(trip.Code, trip.Property, false, trip.Id))
                {
                    throw new Exception("code : " + trip.Code + " is Exist");
                }
                Session.Clear();
            }
            // Account falls back to MID.AID when it is unset.
            if (trip.Account == null)
            {
                trip.Account = trip.MID.AID;
            }
            // A voucher is created only when the trip has none, withVoucher is set and the trip is
            // not being deleted.
            if (trip.Entry == null & withVoucher && trip.State != VOState.Deleted)
            {
                // The voucher's PropID comes from the property's PropertyEntry, otherwise it is
                // the fixed 71; the number and the book are then looked up for that PropID.
                if (trip.Property.PropertyEntry != null)
                    entry.PropID = trip.Property.PropertyEntry.Id;
                else if (trip.Property.PropertyEntry == null)
                    entry.PropID = 71;

                entry.BranchID = 0;
                entry.Enum = entryDAO.GetLastNumber(entry.PropID);
                entry.Edate = trip.TripDate;
                entry.Edoc = trip.EdocNote;
                entry.Book = entryDAO.GetBookName(entry.PropID);
                entry.IsPost = 0;
                entry.IsClose = 0;
                entry.Note = trip.EntryNote;
                trip.Entry = entry;
                // The voucher totals use DriverPrice while its lines use entryDetails.Total;
                // Mtotal is divided by 3.6, so 360 gives 100.
                entry.Total = trip.DriverPrice;
                entry.Ltotal = trip.DriverPrice;
                entry.Mtotal = trip.DriverPrice / 3.6m;

                // The first line is the debit side: EDtype 1, AIDCredit 0, and the project id from
                // trip.COID. Both lines share Ord 1 and point to the voucher through EID.
                entryDetail.EID = entry;
                entryDetail.Etype = 1;
                entryDetail.Edate = trip.TripDate;
                entryDetail.AIDDebt = entryDetails.AIDDebt;
                entryDetail.AIDCredit = 0;
                entryDetail.Total = entryDetails.Total;
                entryDetail.Ltotal = entryDetails.Total;
                entryDetail.Mtotal = entryDetails.Total / 3.6m;
                entryDetail.Ord = 1;
                entryDetail.EDtype = 1;
                entryDetail.ProjID = trip.COID.Id;
                entryDetail.Note = trip.EntryDetailsNote;
                entryDetailsDAO.Persist(entryDetail);

                // The second line is the credit side, EDtype 2, with no project id; the voucher
                // itself is persisted after both lines.
                entryDetail = new EntryDetailsVO();
                entryDetail.EID = entry;
                entryDetail.Etype = 1;
                entryDetail.Edate = trip.TripDate;
                entryDetail.AIDCredit = entryDetails.AIDCredit;
                entryDetail.Total = entryDetails.Total;
                entryDetail.Ltotal = entryDetails.Total;
                entryDetail.Mtotal = entryDetails.Total / 3.6m;
                entryDetail.Ord = 1;
                entryDetail.EDtype = 2;
                entryDetail.Note = trip.EntryDetailsNote;
                entryDetailsDAO.Persist(entryDetail);
                entryDAO.Persist(entry);

            }
            else if (trip.Entry != null && trip.State != VOState.Deleted && trip.Entry.IsPost != 1 & withVoucher)
            {
                // Lines are fetched with 1 and 2, the values given as EDtype when they were
                // created; each line is committed on its own before the next.
                entryDetail = entryDetailsDAO.GetBy(trip.Entry, 1);
                entryDetail.AIDDebt = entryDetails.AIDDebt;
                entryDetail.AIDCredit = 0;
                entryDetail.Total = entryDetails.Total;
                entryDetail.ProjID = trip.COID.Id;
                entryDetail.SetState(VOState.Modified);
                entryDetailsDAO.Persist(entryDetail);
                Session.BeginTransaction().Commit();

                entryDetail = entryDetailsDAO.GetBy(trip.Entry, 2);
                entryDetail.AIDCredit = entryDetails.AIDCredit;
                entryDetail.Total = entryDetails.Total;
                entryDetail.SetState(VOState.Modified);
                entryDetailsDAO.Persist(entryDetail);
                Session.BeginTransaction().Commit();
                trip.Entry.Edate = trip.TripDate;
                trip.Entry.Edoc = trip.EdocNote;
                trip.Entry.Book = entryDAO.GetBookName(trip.Entry.PropID);
                trip.Entry.Note = trip.EntryNote;
                trip.Entry.Total = trip.DriverPrice;
                trip.Entry.Ltotal = trip.DriverPrice;
                trip.Entry.Mtotal = trip.DriverPrice / 3.6m;
                entryDAO.Persist(trip.Entry);
                Session.BeginTransaction().Commit();
            }
            else
            {
                // Deleting a trip: unlinks the voucher, deletes the trip, reverses its wage, then
                // deletes the voucher's lines and the voucher.
                if (trip.Entry != null && trip.State == VOState.Deleted)
                {
                    Session.Clear();
                    EntryVO deletedVoucher = trip.Entry;
                    trip.Entry = null;
                    trip.SetState(VOState.Deleted);
                    tripDAO.Persist(trip);
                    //*****save Employee***
                    if (trip.IsWSal)
                    {
                        // On this path the edit block above has already moved WSal. For example,
                        // with old and new prices both 100 and wage-based, that block nets 0, so
                        // the total change is -100.
                        trip.EmpID.WSal -= trip.DriverPrice;
                    }
                    employeeDAO.Persist(trip.EmpID);
                    //****save Employee****

                    IList<EntryDetailsVO> detailsList = entryDetailsDAO.GetTripEntryDetails(deletedVoucher);
                    foreach (EntryDetailsVO detail in detailsList)
                    {
                        detail.SetState(VOState.Deleted);
                        entryDetailsDAO.Persist(detail);
                        // Each line also marks its voucher Deleted through EID, before the voucher
                        // itself is persisted.
                        detail.EID.SetState(VOState.Deleted);
                    }
                    deletedVoucher.SetState(VOState.Deleted);
                    entryDAO.Persist(deletedVoucher);
                    Session.BeginTransaction().Commit();
                    return;
                }
                else if (trip.Entry != null && !withVoucher)
                {
                    // The trip is kept but its voucher is dropped: the unlinked trip and the
                    // employee are committed first, then the lines and the voucher are deleted in
                    // a second commit.
                    Session.Clear();
                    EntryVO deletedVoucher = trip.Entry;
                    trip.Entry = null;
                    tripDAO.Persist(trip);
                    //*****save Employee***
                    if (trip.IsWSal)
                    {
                        // This subtracts the new DriverPrice after the edit block has made its own
                        // adjustment. For example, with old 100 and new 120, both wage-based, the
                        // block adds 20 and this step removes 120, a net change of -100.
                        trip.EmpID.WSal -= trip.DriverPrice;
                    }
                    employeeDAO.Persist(trip.EmpID);
                    //****save Employee****
                    Session.BeginTransaction().Commit();
                    IList<EntryDetailsVO> detailsList = entryDetailsDAO.GetTripEntryDetails(deletedVoucher);
                    foreach (EntryDetailsVO detail in detailsList)
                    {
                        detail.SetState(VOState.Deleted);
                        entryDetailsDAO.Persist(detail);
                        detail.EID.SetState(VOState.Deleted);
                    }
                    deletedVoucher.SetState(VOState.Deleted);
                    entryDAO.Persist(deletedVoucher);
                    Session.BeginTransaction().Commit();

                    return;
                }
            }

            // Reached by the paths that keep the trip and by deleting a trip without a voucher,
            // which has no wage to reverse; the employee is saved with the adjusted WSal.
            tripDAO.Persist(trip);
            //*****save Employee***
            employeeDAO.Persist(trip.EmpID);
            //****save Employee****
            Session.BeginTransaction().Commit();
        }

        /// <summary>
        /// Code is the DAO's last number across all trips; ANa is that code as text.
        /// </summary>
        public TripVO GetNewTrip()
        {
            TripDAO tripDAO = Common.DAO.SessionHolder.Create<TripDAO>(Session);
            TripVO trip = new TripVO();
            trip.Code = tripDAO.GetLastNumber();
            trip.ANa = trip.Code.ToString();
            return trip;

        }
         /// <summary>
         /// Numbering is per property, and a returned 1 is replaced by StartedNumber; for example,
         /// StartedNumber 500 gives code 500.
         /// </summary>
         public TripVO GetNewTrip(PropertiesVO property)
        {
            TripDAO tripDAO = Common.DAO.SessionHolder.Create<TripDAO>(Session);
            TripVO trip = new TripVO();
            trip.Code = tripDAO.GetLastNumber(property);
            if (trip.Code == 1) trip.Code = property.StartedNumber;
            trip.ANa = trip.Code.ToString();
            return trip;

        }
    }
}
