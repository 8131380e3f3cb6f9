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
        /// Deletes an invoice and frees its trips, or for new invoices builds the sale invoice,
        /// info row and stock movements.
        /// </summary>
        public void Persist(TripInvoiceVO tripInvoice, PropInvoiceVO propInvoice)
        {
            TripInvoiceDAO TripInvoiceDAO = Common.DAO.SessionHolder.Create<TripInvoiceDAO>(Session);
            TripInvoiceDetailsDAO TripInvoiceDetailsDAO = Common.DAO.SessionHolder.Create<TripInvoiceDetailsDAO>(Session);
            TripDAO TripDAO = Common.DAO.SessionHolder.Create<TripDAO>(Session);
            SaleInvoiceDAO SaleInvoiceDAO = Common.DAO.SessionHolder.Create<SaleInvoiceDAO>(Session);
            InfoinvoiceDAO InfoinvoiceDAO = Common.DAO.SessionHolder.Create<InfoinvoiceDAO>(Session);
            MatmovesDAO MatmovesDAO = Common.DAO.SessionHolder.Create<MatmovesDAO>(Session);


            IList<TripVO> tripList = new List<TripVO>();
            SaleInvoiceVO saleInvoice = new SaleInvoiceVO();
            InfoinvoiceVO infoInvoice = new InfoinvoiceVO();
            MatmovesVO MatMov = new MatmovesVO();


            if (tripInvoice.State == VOState.Deleted)
            {


                // Deletion order: info row, stock movements, trip reset, then the invoice, whose
                // cascade deletes its details and sale invoice.
                infoInvoice = InfoinvoiceDAO.GetBy(tripInvoice.SaleInvoice);
                if (infoInvoice != null)
                {
                    infoInvoice.SetState(VOState.Deleted);
                    InfoinvoiceDAO.Persist(infoInvoice);
                }
                //----Matmoves
                IList<MatmovesVO> matmoves = MatmovesDAO.GetBy(tripInvoice.SaleInvoice);
                foreach(MatmovesVO mat in matmoves)
                {
                    mat.SetState(VOState.Deleted);
                }
                MatmovesDAO.Persist(matmoves);
                foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                {
                    detail.SetState(VOState.Deleted);
                    detail.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoiceUNPosted;
                    // Trips become available for invoicing again.
                    detail.Trip.InvoiceNumber = "";
                    tripList.Add(detail.Trip);
                }

                tripInvoice.SetState(VOState.Deleted);
                tripInvoice.SaleInvoice.SetState(VOState.Deleted);
                TripInvoiceDAO.Persist(tripInvoice);

                TripDAO.Persist(tripList);

            }
            else
            {
                // Quantities and prices are summed before they are assigned to the sale invoice.
                // One transaction holds the whole save, so a failure leaves nothing written.
                decimal MatTotal, MatTotalprice; MatTotal = 0; MatTotalprice = 0;
                Session.Transaction.Begin();
                if (tripInvoice.State == VOState.New)
                {
                    tripInvoice.Number = TripInvoiceDAO.GetLastNumber();

                    foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                    {
                        MatTotalprice += detail.Trip.TotalBillPrice;
                        MatTotal += detail.Trip.Quantity;
                    }
                    saleInvoice = new SaleInvoiceVO();
                    // The typed code is used when non-empty and not already taken for this
                    // property; otherwise the next number is used and copied back.
                    if (!SaleInvoiceDAO.CheckInum(tripInvoice.Code, propInvoice.ZPRID) && tripInvoice.Code != "")
                        saleInvoice.INum = tripInvoice.Code;
                    else
                    {
                        saleInvoice.INum = SaleInvoiceDAO.GetLastNumber(propInvoice.ZPRID);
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
                    saleInvoice.MatTotal = MatTotal;
                    saleInvoice.MatCnt = tripInvoice.TripInvoiceDetails.Count;
                    saleInvoice.Total = MatTotalprice;
                    saleInvoice.LTotal = MatTotalprice;
                    saleInvoice.MTotal = MatTotalprice / 3.6m;
                    saleInvoice.IsDelete = 0;
                    saleInvoice.IsPost = 0;
                    saleInvoice.PropID = propInvoice.ZPRID;
                    saleInvoice.Note = tripInvoice.Note;
                    // Note is cut to 40 characters.
                    if (saleInvoice.Note.Length > 40)
                        saleInvoice.Note = saleInvoice.Note.Remove(40);
                    SaleInvoiceDAO.Persist(saleInvoice);

                    infoInvoice = new InfoinvoiceVO();
                    infoInvoice.IID = saleInvoice.Id;
                    infoInvoice.IType = 22;
                    // Customer comes from the first trip's MID, or its Account; an empty detail
                    // list throws here.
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
                    int Infoid = InfoinvoiceDAO.GetID();
                    try
                    {
                        var cmd = Session.Connection.CreateCommand();
                        if (Session.Transaction.IsActive) Session.Transaction.Enlist(cmd);
                        cmd.CommandText = "INSERT INTO tblInfoInvoice (IType,IID,CSName,CostOrder,CSAID) VALUES (@IType,@IID,@CSName,@CostOrder,@CSAID)";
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
                    int i = 1;
                    foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
                    {
                        // Each trip is marked invoiced with the sale invoice number.
                        detail.Trip.IsPosted = TripVO.InvoicePostStatuses.InvoicePosted;
                        detail.Trip.InvoiceNumber = saleInvoice.INum;
                        tripList.Add(detail.Trip);

                        MatMov = new MatmovesVO();
                        MatMov.IID = saleInvoice;
                        MatMov.Book = "A";
                        MatMov.GUID_Mat = saleInvoice.Guid.ToString();
                        MatMov.MId = detail.Trip.MaterialId;
                        MatMov.IType = 22;
                        MatMov.VDate = System.DateTime.Now;
                        MatMov.Unit = detail.Trip.UID;
                        MatMov.UID = detail.Trip.UID;
                        MatMov.Quant = detail.Trip.Quantity;
                        MatMov.Price = detail.Trip.TripPrice;
                        // Ord numbers the movements 1, 2, 3… in detail order.
                        MatMov.Ord = i++;
                        MatMov.ProjID1 = detail.Trip.COID;
                        MatMov.INum = saleInvoice.INum;
                        MatMov.Lread = detail.Trip.Number;
                        MatMov.Note = detail.Trip.MatMovesNote;
                        MatMov.Cread = detail.Trip.Code;
                        MatMov.ProjID = detail.Trip.Project.Id;
                        MatMov.ProjID2 = detail.Trip.Project.Id;
                        MatmovesDAO.Persist(MatMov);


                    }

                    tripInvoice.SaleInvoice = saleInvoice;
                }
                // Runs for edits too, but only new invoices get a sale invoice and movements.
                TripInvoiceDAO.Persist(tripInvoice);
                TripInvoiceDetailsDAO.Persist(tripInvoice.TripInvoiceDetails);
                TripDAO.Persist(tripList);
                Session.Transaction.Commit();
            }
        }
    }
}
