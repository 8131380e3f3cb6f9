using System;
using System.ComponentModel;

using NHibernate.Mapping.Attributes;

using Validation;

namespace Data.VO.Trip
{
    /// <summary>
    /// A sale invoice VO.
    /// </summary>
    [Serializable]
    [Class(Table = "tblsaleinvoice", Lazy = true)]
    public class SaleInvoiceVO : AppBaseVO
    {
        #region Enums
        /// <summary>
        /// Values that represent HowBills.
        /// </summary>
        [Description("HowBills")]
        public enum HowBills
        {
            /// <summary>
            /// An enum constant representing the on credit option.
            /// </summary>
            [Description("On Credit")]
            OnCredit = 2,
            /// <summary>
            /// An enum constant representing the with out voucher option.
            /// </summary>
            [Description("With Out Voucher")]
            WithOutVoucher = 5,
            /// <summary>
            /// An enum constant representing the transportation option.
            /// </summary>
            [Description("Transportation")]
            Transportation = 15
        }
        #endregion


        #region Fields

        /// <summary>
        /// These fields back the mapped properties. Their initial values are what a new invoice is
        /// saved with unless they are changed.
        /// </summary>
        private int _id;
        private System.Guid _guid;
        private string _iNum;
        private DateTime _iDate;
        private string _iDoc;
        /// <summary>
        /// IType, CID, Book and PropID start with fixed values that are written unchanged when they
        /// are not set.
        /// </summary>
        private int _iType = 22;
        private int _cID = 1;
        private string _book = "A";
        /// <summary>
        /// HowBills members carry explicit numbers that are stored as they are, so renumbering a
        /// member changes what existing rows mean. A new invoice starts as OnCredit.
        /// </summary>
        private HowBills _howBill = HowBills.OnCredit;
        /// <summary>
        /// MatTotal, MatCnt and the other totals are stored as they are given and are never
        /// computed here from material moves.
        /// </summary>
        private decimal _matTotal;
        private int _gID = 0;
        private int _matCnt;
        /// <summary>
        /// The account ids are plain integers that start at zero. Nothing here links them to
        /// account entities.
        /// </summary>
        private int _aIDdis = 0;
        private int _aIDdebt = 0;
        private int _aIDcredit = 0;
        private decimal _total;
        private decimal _lTotal;
        private decimal _mTotal;
        private int _aIDsnd = 0;
        private int _isDelete = 0;
        private int _isPost = 0;
        private int _propID = 3;
        private string _userName;
        private string _note;

        #endregion


        #region Ctor

        /// <summary>
        /// Initializes a new instance of the Data.VO.Trip.SaleInvoiceVO class.
        /// </summary>
        public SaleInvoiceVO() {}

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [Id(-1, Name = "Id", Column = "IID", TypeType = typeof(int))]
        [Generator(Class = "identity")]
        [IntAttribute]
        public override int Id
        {
            // IID is an identity column, so Id stays at its default until the database assigns it
            // on insert.
            get { return _id; }
            set { Set(ref _id, value, () => Id); }
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        [Property]
        public virtual Guid Guid
        {
            // Nothing here generates this Guid, so a new invoice keeps whatever value the caller
            // assigns.
            get { return _guid; }
            set { Set(ref _guid, value, () => Guid); }
        }

        /// <summary>
        /// Gets or sets the invoice number.
        /// </summary>
        /// <value>
        /// The invoice number.
        /// </value>
        [Property]
        public virtual string INum
        {
            get { return _iNum; }
            set { Set(ref _iNum, value, () => INum); }
        }

        /// <summary>
        /// Gets or sets the date of the invoice.
        /// </summary>
        /// <value>
        /// The date of the invoice.
        /// </value>
        [Property]
        public virtual DateTime IDate
        {
            get { return _iDate; }
            set { Set(ref _iDate, value, () => IDate); }
        }

        /// <summary>
        /// Gets or sets the invoice document.
        /// </summary>
        /// <value>
        /// The invoice document.
        /// </value>
        [Property]
        public virtual string IDoc
        {
            get { return _iDoc; }
            set { Set(ref _iDoc, value, () => IDoc); }
        }

        /// <summary>
        /// Gets or sets the type of the invoice.
        /// </summary>
        /// <value>
        /// The type of the invoice.
        /// </value>
        [Property]
        public virtual int IType
        {
            get { return _iType; }
            set { Set(ref _iType, value, () => IType); }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// Identifier for the c.
        /// </value>
        [Property]
        public virtual int CID
        {
            get { return _cID; }
            set { Set(ref _cID, value, () => CID); }
        }

        /// <summary>
        /// Gets or sets the book.
        /// </summary>
        /// <value>
        /// The book.
        /// </value>
        [Property]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value, () => Book); }
        }

        /// <summary>
        /// Gets or sets the type of the how bill.
        /// </summary>
        /// <value>
        /// The type of the how bill.
        /// </value>
        [Property]
        public virtual HowBills HowBill
        {
            // An integer that matches no HowBills member can still be loaded into this property.
            // Code that switches on it should handle unknown values.
            get { return _howBill; }
            set { Set(ref _howBill, value, () => HowBill); }
        }

        /// <summary>
        /// Gets or sets the total mat.
        /// </summary>
        /// <value>
        /// The total mat.
        /// </value>
        [Property]
        public virtual decimal MatTotal
        {
            get { return _matTotal; }
            set { Set(ref _matTotal, value, () => MatTotal); }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// Identifier for the g.
        /// </value>
        [Property]
        public virtual int GID
        {
            get { return _gID; }
            set { Set(ref _gID, value, () => GID); }
        }

        /// <summary>
        /// Gets or sets the mat count.
        /// </summary>
        /// <value>
        /// The mat count.
        /// </value>
        [Property]
        public virtual int MatCnt
        {
            get { return _matCnt; }
            set { Set(ref _matCnt, value, () => MatCnt); }
        }

        /// <summary>
        /// Gets or sets the acc identifier dis.
        /// </summary>
        /// <value>
        /// The Acc identifier dis.
        /// </value>
        [Property]
        public virtual int AIDdis
        {
            get { return _aIDdis; }
            set { Set(ref _aIDdis, value, () => AIDdis); }
        }

        /// <summary>
        /// Gets or sets the acc identifier debt.
        /// </summary>
        /// <value>
        /// The Acc identifier debt.
        /// </value>
        [Property]
        public virtual int AIDdebt
        {
            get { return _aIDdebt; }
            set { Set(ref _aIDdebt, value, () => AIDdebt); }
        }

        /// <summary>
        /// Gets or sets the acc identifier credit.
        /// </summary>
        /// <value>
        /// The Acc identifier credit.
        /// </value>
        [Property]
        public virtual int AIDcredit
        {
            get { return _aIDcredit; }
            set { Set(ref _aIDcredit, value, () => AIDcredit); }
        }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [Property]
        public virtual decimal Total
        {
            // Total, LTotal and MTotal are separate stored values. None is derived from the
            // others.
            get { return _total; }
            set { Set(ref _total, value, () => Total); }
        }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [Property]
        public virtual decimal LTotal
        {
            get { return _lTotal; }
            set { Set(ref _lTotal, value, () => LTotal); }
        }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [Property]
        public virtual decimal MTotal
        {
            get { return _mTotal; }
            set { Set(ref _mTotal, value, () => MTotal); }
        }

        /// <summary>
        /// Gets or sets the acc identifier snd.
        /// </summary>
        /// <value>
        /// The Acc identifier snd.
        /// </value>
        [Property]
        public virtual int AIDsnd
        {
            get { return _aIDsnd; }
            set { Set(ref _aIDsnd, value, () => AIDsnd); }
        }

        /// <summary>
        /// Gets or sets the is delete.
        /// </summary>
        /// <value>
        /// Is the delete.
        /// </value>
        [Property]
        public virtual int IsDelete
        {
            get { return _isDelete; }
            set
            {
                // IsDelete and IsPost are integer flags that start at zero. Setting the same value
                // again raises no change.
                if (_isDelete == (value)) return;

                _isDelete = value;

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the is post.
        /// </summary>
        /// <value>
        /// Is the post.
        /// </value>
        [Property]
        public virtual int IsPost
        {
            get { return _isPost; }
            set
            {
                if (_isPost == (value)) return;

                _isPost = value;

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the prop identifier.
        /// </summary>
        /// <value>
        /// The prop identifier.
        /// </value>
        [Property]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value, () => PropID); }
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [Property]
        public virtual string UserName
        {
            get { return _userName; }
            set
            {
                // UserName is compared by string value, so assigning an equal name raises nothing.
                if (_userName == (value)) return;

                _userName = value;

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>
        /// The note.
        /// </value>
        [Property]
        public virtual string Note
        {
            get { return _note; }
            set
            {
                if (_note == (value)) return;

                _note = value;

                RaisePropertyChanged();
            }
        }

        #endregion
    }
}
