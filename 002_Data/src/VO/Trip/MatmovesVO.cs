/*
 * Maps one row of the tblMatMoves table to an object through NHibernate mapping attributes. Each
 * mapped value is a virtual property over a private field, and every setter hands the assignment
 * to the base class Set helper along with an expression naming the property. Rows are keyed by the
 * identity column VID. Each row links through many-to-one references to a sale invoice, a material
 * record, two unit records and a cost record. PriceTotal is computed from Price and Quant and is
 * never stored.
 */
using System;
using Data.VO.Account;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Trip
{
    /// <summary>
    /// Lazy mapping lets NHibernate hand out proxy subclasses of this type, so mapped members must
    /// stay virtual or overridable for the proxy to intercept them.
    /// </summary>
    [Serializable]
    [Class(Table = "tblMatMoves", Lazy = true)]
    public class MatmovesVO : AppBaseVO
    {
        private int _id;
        /// <summary>
        /// The identity generator leaves key assignment to the database on insert, so a new unsaved
        /// instance reports 0 until it is saved.
        /// </summary>
        [Id(-1, Name = "Id", Column = "VID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [IntAttribute]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value, () => Id); }
        }

        private string _gUID_Mat;
        [Property]
        public virtual string GUID_Mat
        {
            get { return _gUID_Mat; }
            set { Set(ref _gUID_Mat, value, () => GUID_Mat); }
        }

        private int _iType;
        [Property]
        public virtual int IType
        {
            get { return _iType; }
            set { Set(ref _iType, value, () => IType); }
        }

        /// <summary>
        /// Quant starts at 1 rather than 0, so a fresh row with only Price set already yields a
        /// PriceTotal equal to Price.
        /// </summary>
        private decimal _quant = decimal.One;
        [Property()]
        public virtual decimal Quant
        {
            get { return _quant; }
            set { Set(ref _quant, value, () => Quant); }
        }

        private decimal _price;
        [Property]
        public virtual decimal Price
        {
            get { return _price; }
            set { Set(ref _price, value, () => Price); }
        }

        /// <summary>
        /// Has no setter and no backing field and is not mapped, so it is recomputed on every read.
        /// For example, Price 2.50 with Quant 4 gives 10.00. With the default Quant of 1 it gives
        /// 2.50.
        /// </summary>
        public virtual decimal PriceTotal
        {
            get { return Price * Quant; }
        }

        /// <summary>
        /// PropID, MKind, CU, Opt1, Opt2 and WID start with fixed non-zero values that only new
        /// instances see. When NHibernate loads a row, it sets these properties from the stored
        /// columns and replaces the defaults.
        /// </summary>
        private int _propID = 3;
        [Property()]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value, () => PropID); }
        }

        private int _mKind = 5;
        [Property()]
        public virtual int MKind
        {
            get { return _mKind; }
            set { Set(ref _mKind, value, () => MKind); }
        }

        private DateTime _vDate;
        [Property]
        public virtual DateTime VDate
        {
            get { return _vDate; }
            set { Set(ref _vDate, value, () => VDate); }
        }

        private int _ord;
        [Property]
        public virtual int Ord
        {
            get { return _ord; }
            set { Set(ref _ord, value, () => Ord); }
        }

        private string _iNum;
        [Property]
        public virtual string INum
        {
            get { return _iNum; }
            set { Set(ref _iNum, value, () => INum); }
        }

        /// <summary>
        /// Read from the local clock when the object is constructed, so each new instance gets its
        /// creation time as ExpDate until a value is assigned or loaded.
        /// </summary>
        private DateTime _expDate = DateTime.Now;
        [Property()]
        public virtual DateTime ExpDate
        {
            get { return _expDate; }
            set { Set(ref _expDate, value, () => ExpDate); }
        }

        private string _book;
        [Property]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value, () => Book); }
        }

        private decimal _cU = decimal.One;
        [Property()]
        public virtual decimal CU
        {
            get { return _cU; }
            set { Set(ref _cU, value, () => CU); }
        }

        private int _opt1 = 139266;
        [Property()]
        public virtual int Opt1
        {
            get { return _opt1; }
            set { Set(ref _opt1, value, () => Opt1); }
        }

        private int _opt2 = 14680264;
        [Property()]
        public virtual int Opt2
        {
            get { return _opt2; }
            set { Set(ref _opt2, value, () => Opt2); }
        }

        private int _wID = 1;
        [Property()]
        public virtual int WID
        {
            get { return _wID; }
            set { Set(ref _wID, value, () => WID); }
        }

        private decimal _cread;
        [Property()]
        public virtual decimal Cread
        {
            get { return _cread; }
            set { Set(ref _cread, value, () => Cread); }
        }

        private string _note;
        [Property]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value, () => Note); }
        }

        private long _lread;
        [Property()]
        public virtual long Lread
        {
            get { return _lread; }
            set { Set(ref _lread, value, () => Lread); }
        }

        private int _projID;
        [Property()]
        public virtual int ProjID
        {
            get { return _projID; }
            set { Set(ref _projID, value, () => ProjID); }
        }

        private int _projID2;
        [Property()]
        public virtual int ProjID2
        {
            get { return _projID2; }
            set { Set(ref _projID2, value, () => ProjID2); }
        }

        private string _tect;
        [Property()]
        public virtual string Tect
        {
            get { return _tect; }
            set { Set(ref _tect, value, () => Tect); }
        }

        private double _salePrice;
        [Property()]
        public virtual double SalePrice
        {
            get { return _salePrice; }
            set { Set(ref _salePrice, value, () => SalePrice); }
        }

        private string _prnReport;
        [Property()]
        public virtual string PrnReport
        {
            get { return _prnReport; }
            set { Set(ref _prnReport, value, () => PrnReport); }
        }

        /// <summary>
        /// With no Column given, the foreign key column takes the property name IID, which holds
        /// the key of a row in tblsaleinvoice.
        /// </summary>
        private SaleInvoiceVO _iID;
        [ManyToOne(2, ClassType = typeof(SaleInvoiceVO))]
        public virtual SaleInvoiceVO IID
        {
            get { return _iID; }
            set { Set(ref _iID, value, () => IID); }
        }

        private tblMatsVO _mId;
        [ManyToOne(2, ClassType = typeof(tblMatsVO))]
        public virtual tblMatsVO MId
        {
            get { return _mId; }
            set { Set(ref _mId, value, () => MId); }
        }

        private UnitVO _unit;
        [ManyToOne(2, ClassType = typeof(UnitVO))]
        public virtual UnitVO Unit
        {
            get { return _unit; }
            set { Set(ref _unit, value, () => Unit); }
        }

        /// <summary>
        /// A second reference to UnitVO alongside Unit, mapped to its own column. The two may point
        /// at the same unit row or at different ones.
        /// </summary>
        private UnitVO _uID;
        [ManyToOne(2, ClassType = typeof(UnitVO))]
        public virtual UnitVO UID
        {
            get { return _uID; }
            set { Set(ref _uID, value, () => UID); }
        }

        /// <summary>
        /// ProjID1 is an entity reference to tblCostsVO, while ProjID and ProjID2 above are plain
        /// integers with no association mapping.
        /// </summary>
        private tblCostsVO _projID1;
        [ManyToOne(2, ClassType = typeof(tblCostsVO))]
        public virtual tblCostsVO ProjID1
        {
            get { return _projID1; }
            set { Set(ref _projID1, value, () => ProjID1); }
        }

    }
}
