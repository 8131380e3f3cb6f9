/*
 * Saves or deletes a trip invoice together with the sale invoice, info row and stock movements
 * behind it, and marks its trips posted or unposted. A new invoice sums its trips into a sale
 * invoice, inserts the info row with SQL and adds one movement per trip. It then saves the
 * invoice, its details and the trips, and commits. An edited invoice has only the invoice, its
 * details and an empty trip list saved. Deleting removes the info row and the movements, resets
 * each trip and deletes the invoice.
 */
using Common.BE;
using Common.VO;
using Data.DAO;
using Data.VO;
using System;
using System.Collections.Generic;
using Data.DAO.Trip;
using Data.VO.Trip;
using Data.DAO.Account;
using Data.DAO.Projects;
using Data.VO.Account;
using Data.VO.Projects;



namespace Business.Trip
{
    public class TripInvoiceBE : AppBEBase 
    {
        
        /// <summary>
        /// propInvoice supplies the sale invoice's settings: ZPRID, the sale and discount accounts,
        /// and the book.
        /// </summary>
        public void Persist(TripInvoiceVO tripInvoice, PropInvoiceVO propInvoice)
        {
            TripInvoiceDAO tripInvoiceDAO = Common.DAO.SessionHolder.Create<TripInvoiceDAO>(Session);
            TripInvoiceDetailsDAO tripInvoiceDetailsDAO = Common.DAO.SessionHolder.Create<TripInvoiceDetailsDAO>(Session);
            TripDAO tripDAO = Common.DAO.SessionHolder.Create<TripDAO>(Session);
            SaleInvoiceDAO saleInvoiceDAO = Common.DAO.SessionHolder.Create<SaleInvoiceDAO>(Session);
            InfoinvoiceDAO infoinvoiceDAO = Common.DAO.SessionHolder.Create<InfoinvoiceDAO>(Session);
            MatmovesDAO matmovesDAO = Common.DAO.SessionHolder.Create<MatmovesDAO>(Session);


            IList<TripVO> tripList = new List<TripVO>();
            SaleInvoiceVO saleInvoice;
            InfoinvoiceVO infoInvoice;
            MatmovesVO matMove;


            if (tripInvoice.State == VOState.Deleted)
            {


                // Deletion order: info row, stock movements, trip reset, then the invoice, whose
                // cascade deletes its details and sale invoice.
                infoInvoice = infoinvoiceDAO.GetBy(tripInvoice.SaleInvoice);
                // The info row may be missing; in that case only the movements, the trips and the
                // invoice are handled.
                if (infoInvoice != null)
                {
                    infoInvoice.SetState(VOState.Deleted);
                    infoinvoiceDAO.Persist(infoInvoice);
                }
                //----Matmoves
                IList<MatmovesVO> matmoves = matmovesDAO.GetBy(tripInvoice.SaleInvoice);
                // Movements are marked Deleted in memory and then persisted together in one list
                // call.
                foreach(MatmovesVO move in matmoves)
                {
                    move.SetState(VOState.Deleted);
                }
                matmovesDAO.Persist(matmoves);
                foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                {
                    detail.SetState(VOState.Deleted);
                    // Each trip is reset to unposted with an empty invoice number, and all of them
                    // are saved after the invoice.
                    detail.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoiceUNPosted;
                    detail.Trip.InvoiceNumber = "";
                    tripList.Add(detail.Trip);
                }

                tripInvoice.SetState(VOState.Deleted);
                tripInvoice.SaleInvoice.SetState(VOState.Deleted);
                tripInvoiceDAO.Persist(tripInvoice);

                tripDAO.Persist(tripList);

            }
            else
            {
                // Quantities and prices are summed before they are assigned to the sale invoice.
                // One transaction holds the whole save, so a failure leaves nothing written.
                decimal matTotal, totalPrice; matTotal = 0; totalPrice = 0;
                Session.Transaction.Begin();
                if (tripInvoice.State == VOState.New)
                {
                    tripInvoice.Number = tripInvoiceDAO.GetLastNumber();

                    foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                    {
                        // Sums over the trips; for example, bills of 100 and 50 with quantities 3
                        // and 2 give Total 150 and MatTotal 5, and MatCnt is the trip count, 2.
                        totalPrice += detail.Trip.TotalBillPrice;
                        matTotal += detail.Trip.Quantity;
                    }
                    saleInvoice = new SaleInvoiceVO();
                    // The user's code is kept when it is not empty and CheckInum returns false for
                    // this ZPRID. Otherwise the next number is taken and copied back into the
                    // invoice's Code, so an empty code always gets a generated number.
                    if (!saleInvoiceDAO.CheckInum(tripInvoice.Code, propInvoice.ZPRID) && tripInvoice.Code != "")
                        saleInvoice.INum = tripInvoice.Code;
                    else
                    {
                        saleInvoice.INum = saleInvoiceDAO.GetLastNumber(propInvoice.ZPRID);
                        tripInvoice.Code = saleInvoice.INum;
                    }

                    saleInvoice.Guid = System.Guid.NewGuid();
                    saleInvoice.IDate = tripInvoice.InvoiceDate;
                    saleInvoice.IDoc = "Sale";
                    saleInvoice.HowBill = SaleInvoiceVO.HowBills.Transportation;
                    saleInvoice.AIDdebt = tripInvoice.Account.Id;
                    saleInvoice.AIDcredit = propInvoice.AIDsale;
                    saleInvoice.AIDdis = propInvoice.AIDdis;
                    saleInvoice.CID = 1;
                    saleInvoice.GID = 0;
                    saleInvoice.Book = propInvoice.Book;
                    saleInvoice.MatTotal = matTotal;
                    saleInvoice.MatCnt = tripInvoice.TripInvoiceDetails.Count;
                    saleInvoice.Total = totalPrice;
                    saleInvoice.LTotal = totalPrice;
                    // MTotal is divided by 3.6, so 150 gives about 41.67.
                    saleInvoice.MTotal = totalPrice / 3.6m;
                    saleInvoice.IsDelete = 0;
                    saleInvoice.IsPost = 0;
                    saleInvoice.PropID = propInvoice.ZPRID;
                    saleInvoice.Note = tripInvoice.Note;
                    // The note is cut to its first 40 characters; for example, a 55-character note
                    // keeps 40.
                    if (saleInvoice.Note.Length > 40)
                        saleInvoice.Note = saleInvoice.Note.Remove(40);
                    // The info row below reads saleInvoice.Id after this save.
                    saleInvoiceDAO.Persist(saleInvoice);

                    infoInvoice = new InfoinvoiceVO();
                    infoInvoice.IID = saleInvoice.Id;
                    infoInvoice.IType = 22;
                    // The customer comes from the first trip only, so the invoice needs at least
                    // one detail; MID is used when present, otherwise the trip's Account.
                    if (tripInvoice.TripInvoiceDetails[0].Trip.MID != null)
                    {
                        infoInvoice.CSAID = tripInvoice.TripInvoiceDetails[0].Trip.MID.Id;
                        infoInvoice.CSName = tripInvoice.TripInvoiceDetails[0].Trip.MID.Name;
                    }
                    else
                    {
                        infoInvoice.CSAID = tripInvoice.TripInvoiceDetails[0].Trip.Account.Id;
                        infoInvoice.CSName = tripInvoice.TripInvoiceDetails[0].Trip.Account.Name;
                    }
                    infoInvoice.CostOrder = 0.0m;
                    // The info row is inserted with raw SQL on the session's own connection, in its
                    // transaction; a failure is rethrown, so the caller rolls the save back.
                    int infoId = infoinvoiceDAO.GetNextId();
                    try
                    {
                        var cmd = Session.Connection.CreateCommand();
                        if (Session.Transaction.IsActive) Session.Transaction.Enlist(cmd);
                        cmd.CommandText = "INSERT INTO tblInfoInvoice (IType,IID,CSName,CostOrder,CSAID) VALUES (@IType,@IID,@CSName,@CostOrder,@CSAID)";
                        // Values are sent as command parameters, and a null CSName is sent as an
                        // empty string.
                        void AddWithValue(string name, object value) { var p = cmd.CreateParameter(); p.ParameterName = name; p.Value = value; cmd.Parameters.Add(p); }
                        AddWithValue("@IType", infoInvoice.IType);
                        AddWithValue("@IID", infoInvoice.IID);
                        AddWithValue("@CSName", infoInvoice.CSName ?? "");
                        AddWithValue("@CostOrder", infoInvoice.CostOrder);
                        AddWithValue("@CSAID", infoInvoice.CSAID);
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception e)
                    { throw; }
                    // Ord numbers the movements 1, 2, 3 in detail order.
                    int i = 1;
                    foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                    {
                        detail.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoicePosted;
                        detail.Trip.InvoiceNumber = saleInvoice.INum;
                        tripList.Add(detail.Trip);

                        matMove = new MatmovesVO();
                        matMove.IID = saleInvoice;
                        matMove.Book = "A";
                        // Every movement carries the sale invoice's new Guid as text and its
                        // number; VDate is the current time, not the invoice date.
                        matMove.GUID_Mat = saleInvoice.Guid.ToString();
                        matMove.MId = detail.Trip.MaterialId;
                        matMove.IType = 22;
                        matMove.VDate = System.DateTime.Now;
                        matMove.Unit = detail.Trip.UID;
                        matMove.UID = detail.Trip.UID;
                        matMove.Quant = detail.Trip.Quantity;
                        matMove.Price = detail.Trip.TripPrice;
                        matMove.Ord = i++;
                        matMove.ProjID1 = detail.Trip.COID;
                        matMove.INum = saleInvoice.INum;
                        matMove.Lread = detail.Trip.Number;
                        matMove.Note = detail.Trip.MatMovesNote;
                        matMove.Cread = detail.Trip.Code;
                        // The trip's Project must be set, since its Id is read twice.
                        matMove.ProjID = detail.Trip.Project.Id;
                        matMove.ProjID2 = detail.Trip.Project.Id;
                        matmovesDAO.Persist(matMove);


                    }

                    tripInvoice.SaleInvoice = saleInvoice;
                }
                // For an edited invoice tripList is still empty, so only the invoice and its
                // details are written.
                tripInvoiceDAO.Persist(tripInvoice);
                tripInvoiceDetailsDAO.Persist(tripInvoice.TripInvoiceDetails);
                tripDAO.Persist(tripList);
                Session.Transaction.Commit();
            }
        }
    }
}
