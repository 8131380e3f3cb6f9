/*
 * Describes one trip record: its date and load times, quantity and prices, posting and delivery
 * states, and its links to customer or supplier, account, cost centre, employee, unit, material,
 * project, entry, regions, property and user. Alongside the mapped columns it builds text notes
 * from those links whenever they are read: accounting notes capped in length and a
 * material-movement note. Each note reads the current references, so the links must be set before
 * a note is read. Reading MatMovesNoteGenerator also fills the stored MatMovesNote while that is
 * null. Several links cascade save-update, so saving a trip also saves them; Project, Account,
 * EmpID, RegionTo, Entry and User do not cascade.
 */
using System;
using System.Collections.Generic;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using Common;
using System.ComponentModel;
using System.Resources;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Resources;

namespace Data.VO.Trip
{
    [Serializable]
    [Class(Lazy = true)]
    public class TripVO : AppNameBaseVO
    {
        /// <summary>
        /// The field is set to the current local time whenever an instance is constructed, and
        /// NHibernate overwrites it with the stored value when loading.
        /// </summary>
        private DateTime _tripDate = DateTime.Now;
        [Property]
        [Date]
        public virtual DateTime TripDate
        {
            get { return _tripDate; }
            set { Set(ref _tripDate, value); }
        }
        /// <summary>
        /// Although nullable, each load time starts at the current time rather than null, so a new
        /// trip must clear it explicitly to store no time.
        /// </summary>
        private DateTime? _loadFromTimeIn = DateTime.Now;
        [Property]
        [Date]
        public virtual DateTime? LoadFromTimeIn
        {
            get { return _loadFromTimeIn; }
            set { Set(ref _loadFromTimeIn, value); }
        }
        private DateTime? _loadFromTimeOut = DateTime.Now;
        [Property]
        [Date]
        public virtual DateTime? LoadFromTimeOut
        {
            get { return _loadFromTimeOut; }
            set { Set(ref _loadFromTimeOut, value); }
        }
        private DateTime? _loadToTimeIn = DateTime.Now;
        [Property]
        [Date]
        public virtual DateTime? LoadToTimeIn
        {
            get { return _loadToTimeIn; }
            set { Set(ref _loadToTimeIn, value); }
        }
        private DateTime? _loadToTimeOut = DateTime.Now;
        [Property]
        [Date]
        public virtual DateTime? LoadToTimeOut
        {
            get { return _loadToTimeOut; }
            set { Set(ref _loadToTimeOut, value); }
        }
        /// <summary>
        /// Defaults to 1, so a trip counts as one unit until a quantity is given.
        /// </summary>
        private decimal _quantity = 1;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal Quantity
        {
            get { return _quantity; }
            set { Set(ref _quantity, value); }
        }
        /// <summary>
        /// TripPrice, DriverPrice and TotalBillPrice are stored independently; nothing here
        /// computes the total from the other two.
        /// </summary>
        private decimal _tripPrice;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal TripPrice
        {
            get { return _tripPrice; }
            set { Set(ref _tripPrice, value); }
        }
        private decimal _driverPrice;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal DriverPrice
        {
            get { return _driverPrice; }
            set { Set(ref _driverPrice, value); }
        }
        private decimal _totalBillPrice;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal TotalBillPrice
        {
            get { return _totalBillPrice; }
            set { Set(ref _totalBillPrice, value); }
        }


        private string _note;
        /// <summary>
        /// No Length is given on this Property, so the column size falls to the mapping default.
        /// </summary>
        [Property]
        [Validation.String]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        /// <summary>
        /// All is 10, set apart from the unposted and posted states 0 and 1, so it never equals
        /// either of them.
        /// </summary>
        [Description("AccountPostedStatuses")]
        public enum AccountPostedStatuses
        {
            [Description("All")]
            All = 10,
            [Description("Account UNPosted")]
            AccountUNPosted = 0,
            [Description("Account Posted")]
            AccountPosted = 1
        }

        [Description("InvoicePostStatuses")]
        public enum InvoicePostStatuses
        {
            [Description("All")]
            All = 10,
            [Description("Invoice UNPosted")]
            InvoiceUNPosted = 0,
            [Description("InvoicePosted")]
            InvoicePosted = 1
        }

        /// <summary>
        /// ASC and DESC are labelled Oldest and Latest for display.
        /// </summary>
        public enum OrdersBy
        {
            [Description("Oldest")]
            ASC = 0,
            [Description("Latest")]
            DESC = 1
        }

        /// <summary>
        /// A new trip starts as InvoiceUNPosted (value 0).
        /// </summary>
        private InvoicePostStatuses _isPosted = InvoicePostStatuses.InvoiceUNPosted;
        [Property]
        public virtual InvoicePostStatuses IsPosted
        {
            get { return _isPosted; }
            set { Set(ref _isPosted, value); }
        }

        public enum TripStatuses
        {
            [Description("Delivered")]
            Delivered = 0,
            [Description("InProgress")]
            InProgress = 1,
            [Description("Stoped")]
            Stoped = 2,
            [Description("Canceled")]
            Canceled = 3
        }

        /// <summary>
        /// A new trip starts as Delivered (value 0), not InProgress.
        /// </summary>
        private TripStatuses _tripStatus = TripStatuses.Delivered;
        [Property]
        public virtual TripStatuses TripStatus
        {
            get { return _tripStatus; }
            set { Set(ref _tripStatus, value); }
        }

        private bool _isWSal;
        [Property]
        public virtual bool IsWSal
        {
            get { return _isWSal; }
            set { Set(ref _isWSal, value); }
        }
        private bool _withVoucher;
        [Property]
        public virtual bool WithVoucher
        {
            get { return _withVoucher; }
            set { Set(ref _withVoucher, value); }
        }

        private string _invoiceNumber;
        [Property]
        [Validation.String]
        public virtual string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { Set(ref _invoiceNumber, value); }
        }
        /// <summary>
        /// This note is computed, not mapped. It starts from a fixed prefix, appends a slash and
        /// the employee name when EmpID is set, then cuts the result to its first 8 characters.
        /// </summary>
        public virtual string EdocNote
        {
            get
            {
                string edocNote = "";
                if (EmpID != null)
                    edocNote = "سند قيد استحقاق راتب/" + EmpID.Name;
                else
                    edocNote = "سند قيد استحقاق راتب";
                // The length check keeps Remove from being called with a start index beyond the
                // string, which would throw.
                if (edocNote.Length >= 8)
                    edocNote = edocNote.Remove(8);
                return edocNote;
            }
        }
        /// <summary>
        /// This note is computed. With an employee it joins the prefix, the employee name, the trip
        /// date in the current culture's short date format and Number, separated by slashes:
        /// employee A with Number 17 gives prefix/A/&lt;short date&gt;/17.
        /// </summary>
        public virtual string EntryNote
        {
            get
            {
                string entryNote = "";
                if (EmpID != null)
                    entryNote = "استحقاق راتب/" + EmpID.Name + "/" + TripDate.ToShortDateString() + "/" + Number.ToString();
                else
                    entryNote = "استحقاق راتب";

                // Caps the note at 255 characters; longer text loses its tail.
                if (entryNote.Length >= 255)
                    entryNote = entryNote.Remove(255);
                return entryNote;
            }
        }
        /// <summary>
        /// Picks the longest form its references allow: the regions are appended only when both
        /// regions and Account are set; the shorter form needs EmpID and Account. A missing
        /// employee, project or cost centre leaves its part empty.
        /// </summary>
        public virtual string EntryDetailsNote
        {
            get
            {
                string entryDetailsNote = "";
                // In this branch EmpID, Project and COID may be null. ?. then yields null, and
                // concatenation turns null into empty text, so a trip with no employee gives the
                // prefix followed by two adjacent slashes. Name and Note are joined the same way.
                if (RegionFrom != null && RegionTo != null && Account != null)
                    entryDetailsNote = "استحقاق راتب/" + EmpID?.Name + "/" + Project?.Name + "/" + Account.Name + "/" + COID?.Name + "/" + Name + "/" + Note + "/" + RegionFrom.Name + "/" + RegionTo.Name;
                else if (EmpID != null && Account != null)
                    entryDetailsNote = "استحقاق راتب/" + EmpID.Name + "/" + Project?.Name + "/" + Account.Name + "/" + COID?.Name + "/" + Name + "/" + Note;
                else
                    entryDetailsNote = "استحقاق راتب";

                // Truncation happens after the whole string is built, so the region names at the
                // end are the first parts lost.
                if (entryDetailsNote.Length >= 255)
                    entryDetailsNote = entryDetailsNote.Remove(255);
                return entryDetailsNote;
            }
        }

        private string _matMovesNote;
        [Property]
        [Validation.String]
        public virtual string MatMovesNote
        {
            get { return _matMovesNote; }
            set { Set(ref _matMovesNote, value); }
        }
        /// <summary>
        /// This note is computed as the material name, " To " and the destination region name; with
        /// no destination it falls back to a fixed word. A missing material leaves only " To " plus
        /// the region, so region North gives " To North" with a leading space.
        /// </summary>
        public virtual string MatMovesNoteGenerator
        {
            get
            {
                string generatedNote = "";
                if (RegionTo != null)
                    generatedNote = MaterialId?.Name + " To " + RegionTo.Name;
                else
                    generatedNote = "نقل";

                if (generatedNote.Length >= 255)
                    generatedNote = generatedNote.Remove(255);
                // Reading the property has a side effect: a null stored note is filled with the
                // generated text, written straight to the field without going through Set. An
                // empty string is kept, and later reads never overwrite a non-null note.
                if (_matMovesNote == null)
                    _matMovesNote = generatedNote;
                return generatedNote;
            }
        }

        

        private tblCustSuppVO _mID;
        /// <summary>
        /// The save-update cascade means saving the trip also inserts or updates the referenced
        /// customer or supplier.
        /// </summary>
        [ManyToOne(Cascade = "save-update", ClassType = typeof(tblCustSuppVO), ForeignKey = "FK_TripVO_MID_tblCustSuppVO")]
        public virtual tblCustSuppVO MID
        {
            get { return _mID; }
            set { Set(ref _mID, value); }
        }
        private AccountVO _account;
        /// <summary>
        /// No ForeignKey name or cascade is given, so NHibernate picks the constraint name and the
        /// account is not saved with the trip.
        /// </summary>
        [ManyToOne(ClassType = typeof(AccountVO))]
        public virtual AccountVO Account
        {
            get { return _account; }
            set { Set(ref _account, value); }
        }
        private tblCostsVO _cOID;
        [ManyToOne(Cascade = "save-update", ClassType = typeof(tblCostsVO), ForeignKey = "FK_TripVO_COID_tblCostsVO")]
        public virtual tblCostsVO COID
        {
            get { return _cOID; }
            set { Set(ref _cOID, value); }
        }
        private tblEmployeeVO _empID;
        /// <summary>
        /// There is no cascade, so the employee must be saved separately before the trip is saved.
        /// </summary>
        [ManyToOne(ClassType = typeof(tblEmployeeVO), ForeignKey = "FK_TripVO_EmpID_tblEmployeeVO")]
        public virtual tblEmployeeVO EmpID
        {
            get { return _empID; }
            set { Set(ref _empID, value); }
        }
        private UnitVO _uID;
        [ManyToOne(Cascade = "save-update", ClassType = typeof(UnitVO), ForeignKey = "FK_TripVO_UID_UnitVO")]
        public virtual UnitVO UID
        {
            get { return _uID; }
            set { Set(ref _uID, value); }
        }
        private tblMatsVO _materialId;
        [ManyToOne(Cascade = "save-update", ClassType = typeof(tblMatsVO), ForeignKey = "FK_TripVO_MaterialId_tblMatsVO")]
        public virtual tblMatsVO MaterialId
        {
            get { return _materialId; }
            set { Set(ref _materialId, value); }
        }
        private ProjectVO _project;
        /// <summary>
        /// With cascade set to none, the project is never saved through a trip.
        /// </summary>
        [ManyToOne(Cascade = "none", ClassType = typeof(ProjectVO), ForeignKey = "FK_TripVO_Project_ProjectVO")]
        public virtual ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
        private EntryVO _entry;
        /// <summary>
        /// The linked accounting entry, like Account, has no named constraint and no cascade.
        /// </summary>
        [ManyToOne(ClassType = typeof(EntryVO))]
        public virtual EntryVO Entry
        {
            get { return _entry; }
            set { Set(ref _entry, value); }
        }
        private int _id;
        /// <summary>
        /// The database assigns this identity key on insert; it stays 0 on a new instance until
        /// then.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id")]
        [Generator(1, Class = "identity")]
        [Validation.Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
        private int _code;
        [Property]
        public virtual int Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }
        private int _number;
        /// <summary>
        /// Number is unique across trips and must be non-negative and non-empty; EntryNote embeds
        /// it in its text.
        /// </summary>
        [Property(Unique = true)]
       [Validation.Int(MinValue = 0, AllowEmpty = false)]
        public virtual int Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private PropertiesVO _property;
        [ManyToOne(Cascade = "save-update", ClassType = typeof(PropertiesVO), ForeignKey = "FK_TripVO_Properties_PropertiesVO")]
        public virtual PropertiesVO Property
        {
            get { return _property; }
            set { Set(ref _property, value); }
        }
        private RegionVO _regionFrom;
        /// <summary>
        /// RegionFrom cascades save-update but RegionTo does not, so a new destination region must
        /// be saved separately before the trip.
        /// </summary>
        [ManyToOne(Cascade = "save-update", ClassType = typeof(RegionVO), ForeignKey = "FK_TripVO_RegionFrom_RegionVO")]
        public virtual RegionVO RegionFrom
        {
            get { return _regionFrom; }
            set { Set(ref _regionFrom, value); }
        }
        private RegionVO _regionTo;
        [ManyToOne(ClassType = typeof(RegionVO), ForeignKey = "FK_TripVO_RegionTo_RegionVO")]
        public virtual RegionVO RegionTo
        {
            get { return _regionTo; }
            set { Set(ref _regionTo, value); }
        }
        private UserVO _user;
        /// <summary>
        /// The user is loaded eagerly with the trip, may be null, and sits in a quoted column named
        /// User.
        /// </summary>
        [ManyToOne(Lazy = Laziness.False, Column = "`User`", ClassType = typeof(UserVO), Cascade = "none", NotNull = false, ForeignKey = "FK_TripVO_User_UserVO")]
        public virtual UserVO User
        {
            get { return _user; }
            set { Set(ref _user, value); }
        }
    }
}
