/*
 * Maps one row linking a trip to a trip invoice for NHibernate. TripInvoiceVO reads these rows
 * through its inverse bag to total trip prices.
 */
using System;
using Validation;
using NHibernate.Mapping.Attributes;

namespace Data.VO.Trip
{
    [Serializable, Class(Lazy = true)]
    public class TripInvoiceDetailsVO : AppBaseVO
    {
        #region ====== Fields ======
        private int _id;
        private TripVO _trip;
        private TripInvoiceVO _tripInvoice;
        #endregion

        #region ====== Properties ======
        /// <summary>
        /// The database assigns the identity on insert, so a new detail keeps 0 until it is saved.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(Int32)), Generator(Class = "identity"), IntAttribute]
        public override int Id
        {
            get
            {
                return _id;
            }
            set
            {
                Set(ref _id, value);
            }
        }

        /// <summary>
        /// Saving or updating the detail cascades to the trip, so an unsaved trip is persisted with
        /// it.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(TripVO), ForeignKey = "FK_TripInvoiceDetailsVO_Trip_TripVO", Cascade = "save-update", NotNull = false)]
        public virtual TripVO Trip
        {
            get
            {
                return _trip;
            }
            set
            {
                Set(ref _trip, value);
            }
        }

        /// <summary>
        /// The invoice's bag is inverse, so this reference writes the TripInvoice column. A detail
        /// added only to the invoice's list is stored with that column null.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(TripInvoiceVO), ForeignKey = "FK_TripInvoiceDetailsVO_TripInvoice_TripInvoiceVO", Cascade = "save-update", NotNull = false)]
        public virtual TripInvoiceVO TripInvoice
        {
            get
            {
                return _tripInvoice;
            }
            set
            {
                Set(ref _tripInvoice, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        public TripInvoiceDetailsVO()
        {
        }
        #endregion
    }
}
