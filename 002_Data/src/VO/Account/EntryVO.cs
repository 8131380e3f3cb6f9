/*
 * Maps an accounting entry to table tblEntry through NHibernate mapping attributes, with lazy
 * loading enabled. Every persisted property is virtual, as lazy proxies require, and each setter
 * goes through the base Set helper instead of writing its field directly. The EID key is an
 * identity column, so the database assigns Id on insert. Kind is stored from the Kinds enum, and
 * Project is a many-to-one reference with no cascade.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.ComponentModel;
using NHibernate.Type;
using Data.VO.Trip;

namespace Data.VO.Account
{
    [Serializable]
    [ClassAttribute(Lazy = true, Table="tblEntry")]
    public class EntryVO : AppBaseVO
    {
        /// <summary>
        /// NHibernate needs a parameterless constructor to build instances and proxies.
        /// </summary>
        public EntryVO()
        {
        }
    
		/// <summary>
		/// NHibernate stores an enum by its numeric value by default, so renumbering these members
		/// would change how existing rows read. The Description attributes do not affect storage.
		/// </summary>
		[Description("Kinds")]
		public enum Kinds
		{
			[Description("Entry")]
			Entry = 0,
			[Description("Advance")]
			Advance = 1,
			[Description("Payment")]
			Payment = 2
		}
		
        private int _id;
        /// <summary>
        /// With the identity generator the database fills EID on insert, so a new entry keeps Id 0
        /// until it is saved.
        /// </summary>
        [Validation.Int]
        [IdAttribute(-1, Name="Id" , Column="EID", TypeType= typeof(int))]
        [GeneratorAttribute(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
        private string _enum;
        /// <summary>
        /// A PropertyAttribute without a Column name maps to a column named after the property, so
        /// renaming a property here changes the column it reads.
        /// </summary>
        [PropertyAttribute]
        public virtual string Enum
        {
            get { return _enum; }
            set { Set(ref _enum, value); }
        }
        private DateTime _edate;
        [PropertyAttribute]
        public virtual DateTime Edate
        {
            get { return _edate; }
            set { Set(ref _edate, value); }
        }
        private string _edoc;
        [PropertyAttribute]
        public virtual string Edoc
        {
            get { return _edoc; }
            set { Set(ref _edoc, value); }
        }
        private string _code;
        [PropertyAttribute]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }
		/// <summary>
		/// New entries start with CID 1 rather than 0 unless a value is set.
		/// </summary>
		private int _cID = 1;
        [PropertyAttribute]
        public virtual int CID
        {
            get { return _cID; }
            set { Set(ref _cID, value); }
        }
        private int _gID;
        [PropertyAttribute]
        public virtual int GID
        {
            get { return _gID; }
            set { Set(ref _gID, value); }
        }
        private string _book;
        [PropertyAttribute]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }
        private decimal _total;
        [PropertyAttribute]
        public virtual decimal Total
        {
            get { return _total; }
            set { Set(ref _total, value); }
        }
        private decimal _ltotal;
        [PropertyAttribute]
        public virtual decimal Ltotal
        {
            get { return _ltotal; }
            set { Set(ref _ltotal, value); }
        }
        private decimal _mtotal;
        [PropertyAttribute]
        public virtual decimal Mtotal
        {
            get { return _mtotal; }
            set { Set(ref _mtotal, value); }
        }
        /// <summary>
        /// Dis is a double while the amounts above are decimal, so moving a value between them
        /// needs an explicit conversion.
        /// </summary>
        private double _dis;
        [PropertyAttribute]
        public virtual double Dis
        {
            get { return _dis; }
            set { Set(ref _dis, value); }
        }
        /// <summary>
        /// IsFinal, IsDelete, IsPost, IsClose and IsAsset are int columns, not bool, so any integer
        /// can be stored and code testing them has to compare numbers.
        /// </summary>
        private int _isFinal;
        [PropertyAttribute]
        public virtual int IsFinal
        {
            get { return _isFinal; }
            set { Set(ref _isFinal, value); }
        }
        private int _isDelete;
        [PropertyAttribute]
        public virtual int IsDelete
        {
            get { return _isDelete; }
            set { Set(ref _isDelete, value); }
        }
        private int _isPost;
        [PropertyAttribute]
        public virtual int IsPost
        {
            get { return _isPost; }
            set { Set(ref _isPost, value); }
        }
        private int _projID;
        [PropertyAttribute]
        public virtual int ProjID
        {
            get { return _projID; }
            set { Set(ref _projID, value); }
        }
        private int _myNum;
        [PropertyAttribute]
        public virtual int MyNum
        {
            get { return _myNum; }
            set { Set(ref _myNum, value); }
        }
        private int _lic;
        [PropertyAttribute]
        public virtual int Lic
        {
            get { return _lic; }
            set { Set(ref _lic, value); }
        }
        private int _isClose;
        [PropertyAttribute]
        public virtual int IsClose
        {
            get { return _isClose; }
            set { Set(ref _isClose, value); }
        }
        private int _propID;
        [PropertyAttribute]
        public virtual int PropID
        {
            get { return _propID; }
            set { Set(ref _propID, value); }
        }
        private int _isAsset;
        [PropertyAttribute]
        public virtual int IsAsset
        {
            get { return _isAsset; }
            set { Set(ref _isAsset, value); }
        }
        private string _note;
        [PropertyAttribute]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
        private string _tag;
        [PropertyAttribute]
        public virtual string Tag
        {
            get { return _tag; }
            set { Set(ref _tag, value); }
        }
        private int _fID;
        [PropertyAttribute]
        public virtual int FID
        {
            get { return _fID; }
            set { Set(ref _fID, value); }
        }
        private int _branchID;
        [PropertyAttribute]
        public virtual int BranchID
        {
            get { return _branchID; }
            set { Set(ref _branchID, value); }
        }
        private int _etype;
        [PropertyAttribute]
        public virtual int Etype
        {
            get { return _etype; }
            set { Set(ref _etype, value); }
        }
        /// <summary>
        /// Kind defaults to Kinds.Entry, the member with value 0.
        /// </summary>
        private Kinds _kind;
        [PropertyAttribute]
        public virtual Kinds Kind
        {
            get { return _kind; }
            set { Set(ref _kind, value); }
        }
        /// <summary>
        /// CompletionAmount and CompletionRate have no range check here, so any value the caller
        /// sets is stored as given.
        /// </summary>
        private decimal _completionAmount;
        [PropertyAttribute]
        public virtual decimal CompletionAmount
        {
            get { return _completionAmount; }
            set { Set(ref _completionAmount, value); }
        }
        private decimal _completionRate;
        [PropertyAttribute]
        public virtual decimal CompletionRate
        {
            get { return _completionRate; }
            set { Set(ref _completionRate, value); }
        }
        private ProjectVO _project;
        /// <summary>
        /// With Cascade none, saving or deleting an entry leaves the project untouched, so the
        /// project must be persisted on its own. ForeignKey names the constraint in a generated
        /// schema.
        /// </summary>
        [ManyToOneAttribute(2, ClassType=typeof(ProjectVO),  Cascade = "none", ForeignKey = "FK_EntryVO_Project_ProjectVO")]
        public virtual ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
    }
}
