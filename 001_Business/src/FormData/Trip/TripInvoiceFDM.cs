using Business.Trip;
using Data.DAO.Trip;
using Data.VO.Account;
using Data.VO.Trip;

namespace FormData.Trip
{
	public class TripInvoiceFDM : BaseFDM
	{
		/// <summary>Saves, or deletes by its state, an invoice of trips.</summary>
		public void Persist(TripInvoiceVO tripInvoice, PropInvoiceVO propInvoice)
		{
			Write(() => new TripInvoiceBE().Persist(tripInvoice, propInvoice));
		}

		/// <summary>The invoice with its account, sale invoice and trips, or null.</summary>
		public TripInvoiceVO GetById(int id)
		{
			TripInvoiceVO tripInvoice = Load(Dao<TripInvoiceDAO>().GetBy(id), i => i.Account);
			if (tripInvoice != null)
				foreach (TripInvoiceDetailsVO detail in tripInvoice.TripInvoiceDetails)
					Load(detail.Trip, t => t.MID, t => t.COID, t => t.EmpID, t => t.UID, t => t.MaterialId);
			return tripInvoice;
		}

		public int GetLastNumber()
		{
			return Dao<TripInvoiceDAO>().GetLastNumber();
		}
	}
}
