/*
 * Declares three NHibernate-mapped, lazily loaded entities: RegionVO on table tblEmpProf,
 * tblEmployeeVO on tblEmployee, and tblEmpPartsVO on tblEmpParts. RegionVO owns a cascaded
 * collection of RegionPropertyVO link rows, whose Region reference holds the foreign key.
 * tblEmployeeVO points to one tblEmpPartsVO and to one AccountVO through many-to-one references,
 * neither of which cascades, so saving an employee does not save them. Every property setter goes
 * through the base class Set helper.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;
using Validation;
using Data.VO.Account;
namespace Data.VO.Employee
{
    /// <summary>
    /// جدول مشخصات عمومی پرسنل-VO
    /// </summary>
    [Serializable, @Class(Table = "tblEmpProf", Lazy = true)]
    public class RegionVO : AppNameBaseVO
    {
        private int _id;
        private string _num;
        private int _tp;
        private string _note;
        private string _tag;
        #region Constructors

        public RegionVO()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Like RegionPropertyVO, this entity names its identity key column NatID; the database
        /// assigns it on insert.
        /// </summary>
        [Id(Name = "Id", Column = "NatID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return _id; }
            set { this.Set(ref _id, value); }
        }
        [Property, Virtual]
        public virtual String Num
        {
            get { return _num; }
            set { this.Set(ref _num, value); }
        }
        [Property, Virtual]
        public virtual int Tp
        {
            get { return _tp; }
            set { this.Set(ref _tp, value); }
        }
        [Property, Virtual]
        public virtual String Note
        {
            get { return _note; }
            set { this.Set(ref _note, value); }
        }
        [Property, Virtual]
        public virtual String Tag
        {
            get { return _tag; }
            set { this.Set(ref _tag, value); }
        }
        private IList<RegionPropertyVO> _regionProperties;
        /// <summary>
        /// The leading numbers in these attributes fix the order of the generated mapping elements.
        /// Cascade all carries saves and deletes from the region to its link rows; Inverse means
        /// NHibernate writes the Region column from each RegionPropertyVO, not from this list, so a
        /// row added here also needs its Region set to be linked.
        /// </summary>
        [Bag(1, Name = "RegionProperties", Cascade = "all", Lazy = CollectionLazy.True, Inverse = true)]
        [Key(2, Column = "Region")]
        [Index(3, Column = "Idx")]
        [OneToMany(4, ClassType = typeof(RegionPropertyVO))]
        public virtual IList<RegionPropertyVO> RegionProperties
        {
            // Creates an empty list on first read when none is set, so callers can add to a new
            // RegionVO's collection without a null check.
            get { if (_regionProperties == null) _regionProperties = new List<RegionPropertyVO>(); return _regionProperties; }
            set { this.Set(ref _regionProperties, value); }
        }
        #endregion
    } /// <summary>
    /// جدول مشخصات عمومی پرسنل-VO
    /// </summary>
    [Serializable, @Class(Table = "tblEmployee", Lazy = true)]
    public class tblEmployeeVO : AppNameBaseVO
    {
        private int _id;
        private string _num;
        private decimal _wSal;
        private string _hNames;

        /// <summary>
        /// Starts at 1, so a new employee saved without setting NatID stores 1 in that column.
        /// </summary>
        private int _natID = 1;
        private int _calID;

        #region Constructors

        public tblEmployeeVO()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Key column EmpID, filled by the database on insert.
        /// </summary>
        [Id(Name = "Id", Column = "EmpID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return _id; }
            set { this.Set(ref _id, value); }
        }
        [Property]
        [String]
        public virtual String Num
        {
            get { return _num; }
            set { this.Set(ref _num, value); }
        }
        [Property]
        [Decimal]
        public virtual decimal WSal
        {
            get { return _wSal; }
            set { this.Set(ref _wSal, value); }
        }
        [Property]
        [String]
        public virtual String HNames
        {
            get { return _hNames; }
            set { this.Set(ref _hNames, value); }
        }
        [Property]
        [Int]
        public virtual int CalID
        {
            get { return _calID; }
            set { this.Set(ref _calID, value); }
        }
        [Property]
        [Int]
        public virtual int NatID
        {
            get { return _natID; }
            set { this.Set(ref _natID, value); }
        }
        private tblEmpPartsVO _part;
        /// <summary>
        /// No Column is given, so the foreign key column defaults to Part; the reference is not
        /// cascaded, so saving an employee leaves its part row untouched.
        /// </summary>
        [ManyToOne(ClassType = typeof(tblEmpPartsVO), ForeignKey = "FK_tblEmployeeVO_Part_tblEmpPartsVO"), Virtual]
        public virtual tblEmpPartsVO Part
        {
            get { return _part; }
            set { this.Set(ref _part, value); }
        }
        private AccountVO _account;
        /// <summary>
        /// Column AID is named explicitly, matching the key column name AccountVO maps its Id to;
        /// like Part, it does not cascade.
        /// </summary>
        [ManyToOne(ClassType = typeof(AccountVO), ForeignKey = "FK_tblEmployeeVO_Account_AccountVO", Column = "AID"), Virtual]
        public virtual AccountVO Account
        {
            get { return _account; }
            set { this.Set(ref _account, value); }
        }
        #endregion

    }
    /// <summary>
    /// جدول بخشها-VO
    /// </summary>
    [Serializable, @Class(Table = "tblEmpParts", Lazy = true)]
    public class tblEmpPartsVO : AppNameBaseVO
    {
        private int _id;
        private string _num;
        private int _cnt;
        private string _man;
        private string _man2;
        private int _prCnt;
        private int _isPart;
        private int _lvl;
        private int _lic;
        private string _note;
        private string _tag;

        #region Constructors

        public tblEmpPartsVO()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Key column PrID, assigned by the database on insert.
        /// </summary>
        [Id(Name = "Id", Column = "PrID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return _id; }
            set { this.Set(ref _id, value); }
        }
        /// <summary>
        /// Like tblEmployeeVO, every property here is mapped with an explicit type attribute and a
        /// column named after the property.
        /// </summary>
        [Property]
        [String]
        public virtual string Num
        {
            get { return _num; }
            set { this.Set(ref _num, value); }
        }
        [Property]
        [Int]
        public virtual int Cnt
        {
            get { return _cnt; }
            set { this.Set(ref _cnt, value); }
        }
        [Property]
        [String]
        public virtual string Man
        {
            get { return _man; }
            set { this.Set(ref _man, value); }
        }
        [Property]
        [String]
        public virtual string Man2
        {
            get { return _man2; }
            set { this.Set(ref _man2, value); }
        }
        [Property]
        [Int]
        public virtual int PrCnt
        {
            get { return _prCnt; }
            set { this.Set(ref _prCnt, value); }
        }
        [Property]
        [Int]
        public virtual int IsPart
        {
            get { return _isPart; }
            set { this.Set(ref _isPart, value); }
        }
        /// <summary>
        /// The property name is lowercase, and with no Column given the mapped column takes that
        /// same name.
        /// </summary>
        [Property]
        [Int]
        public virtual int lvl
        {
            get { return _lvl; }
            set { this.Set(ref _lvl, value); }
        }
        [Property]
        [Int]
        public virtual int Lic
        {
            get { return _lic; }
            set { this.Set(ref _lic, value); }
        }
        [Property]
        [String]
        public virtual string Note
        {
            get { return _note; }
            set { this.Set(ref _note, value); }
        }
        [Property]
        [String]
        public virtual string Tag
        {
            get { return _tag; }
            set { this.Set(ref _tag, value); }
        }
        #endregion

    }
}
