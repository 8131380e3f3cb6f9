/*
 * Maps a trip invoice and its detail rows for NHibernate, and totals the prices of the trips those
 * rows point to. Because the bag is inverse, each TripInvoiceVO detail's own TripInvoice reference
 * writes the link. The invoice cascades saves and deletes to its details and to its sale invoice.
 * TripPriceSum walks the details and, as a side effect, refills the driver and bill totals. It
 * must therefore be read before DriverPriceSum or BillPriceSum to get current values.
 */
using System;
using Common;
using System.Collections.Generic;
using Validation;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Linq;
using Data.VO.Account;

namespace Data.VO.Trip
{
    [Serializable, Class(Lazy = true)]
    public class TripInvoiceVO : AppBaseVO
    {
        #region ====== Fields ======
        private int _id;
        private string _code;
        private int _number;
        /// <summary>
        /// Set at construction, so a new invoice carries the moment it was created unless it is
        /// changed.
        /// </summary>
        private DateTime _invoiceDate = DateTime.Now;
        private string _note;
        /// <summary>
        /// These two are cache fields. Only the TripPriceSum getter writes them.
        /// </summary>
        private decimal _driverPriceSum;
        private decimal _billPriceSum;
        private tblCustSuppVO _customer;
        private AccountVO _account;
        private SaleInvoiceVO _saleInvoice;
        private IList<TripInvoiceDetailsVO> _tripInvoiceDetails;
        #endregion

        #region ====== Properties ======
        [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(Int32)), Generator(Class = "identity"), IntAttribute]
        public override Int32 Id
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

        [Property(Length = 150, Index="Code_TripInvoiceVO"), StringAttribute(MaxLength = 150, AllowEmpty = false)]
        public virtual string Code
        {
            get
            {
                return _code;
            }
            set
            {
                Set(ref _code, value);
            }
        }

        /// <summary>
        /// Unique = true puts a unique constraint on the column, so two invoices cannot share a
        /// number.
        /// </summary>
        [Property(Unique = true), IntAttribute(MinValue = 0, AllowEmpty = false)]
        public virtual int Number
        {
            get
            {
                return _number;
            }
            set
            {
                Set(ref _number, value);
            }
        }

        [Property, DateAttribute]
        public virtual DateTime InvoiceDate
        {
            get
            {
                return _invoiceDate;
            }
            set
            {
                Set(ref _invoiceDate, value);
            }
        }

        [Property(Length = 500), StringAttribute(MaxLength = 500)]
        public virtual string Note
        {
            get
            {
                return _note;
            }
            set
            {
                Set(ref _note, value);
            }
        }

        [Format("F2")]
        public virtual decimal TripPriceSum
        {
            get
            {
                decimal sum = 0;

                // Both totals are reset before the loop so repeated reads do not accumulate. An
                // empty or missing list leaves both at 0.
                _driverPriceSum = 0;
                _billPriceSum = 0;

                // Reads the field rather than the property, so a list that was never set is not
                // created here. Every detail must have a Trip, or the loop throws
                // NullReferenceException. Example: trips priced 100 and 50, with driver prices 60
                // and 30, return 150 and leave DriverPriceSum at 90.
                if (_tripInvoiceDetails != null && _tripInvoiceDetails.Count > 0)
                {
                    // Repeated detail objects are counted once; the collection itself is kept.
                    foreach (var tripInvoiceDetail in _tripInvoiceDetails.Distinct())
                    {
                        sum += tripInvoiceDetail.Trip.TripPrice;

                        _driverPriceSum += tripInvoiceDetail.Trip.DriverPrice;
                        _billPriceSum += tripInvoiceDetail.Trip.TotalBillPrice;
                    }
                }

                return sum;
            }
        }

        [Format("F2")]
        public virtual decimal DriverPriceSum
        {
            // Returns the value left by the last TripPriceSum read. Before any such read it is 0.
            get
            {
                return _driverPriceSum;
            }
        }

        [Format("F2")]
        public virtual decimal BillPriceSum
        {
            get
            {
                return _billPriceSum;
            }
        }

        [ManyToOne(2, ClassType = typeof(tblCustSuppVO), ForeignKey = "FK_TripInvoiceVO_Customer_tblCustSuppVO", NotNull = false)]
        public virtual tblCustSuppVO Customer
        {
            get
            {
                return _customer;
            }
            set
            {
                Set(ref _customer, value);
            }
        }

        [ManyToOne(2, ClassType = typeof(AccountVO), NotNull = false)]
        public virtual AccountVO Account
        {
            get
            {
                return _account;
            }
            set
            {
                Set(ref _account, value);
            }
        }

        /// <summary>
        /// Cascade all saves, updates and deletes the sale invoice together with this invoice.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(SaleInvoiceVO), Cascade = "all")]
        public virtual SaleInvoiceVO SaleInvoice
        {
            get
            {
                return _saleInvoice;
            }
            set
            {
                Set(ref _saleInvoice, value);
            }
        }

        /// <summary>
        /// With Cascade all and Inverse = true, the invoice saves and deletes its details. The
        /// TripInvoice column still comes from each detail's own reference.
        /// </summary>
        [Bag(1, Cascade = "all", Lazy = true, Inverse = true), Key(2, Column = "TripInvoice"), Index(3, Column = "Idx"), OneToMany(4, ClassType = typeof(TripInvoiceDetailsVO))]
        public virtual IList<TripInvoiceDetailsVO> TripInvoiceDetails
        {
            get
            {
                // Creates an empty list on first access so callers can add without a null check.
                // This assignment bypasses Set.
                if (_tripInvoiceDetails == null)
                    _tripInvoiceDetails = new List<TripInvoiceDetailsVO>();

                return _tripInvoiceDetails;
            }
            set
            {
                Set(ref _tripInvoiceDetails, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        public TripInvoiceVO():base()
        {
           
        }
        #endregion
    }
}
