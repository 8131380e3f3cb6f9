using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Account
{
    /// <summary>
    /// حساب-VO
    /// </summary>
    [Serializable, @Class(Table = "tblAccounts", Lazy = true)]
    public class AccountVO : AppNameBaseVO
    {
        private int _id;
        /// <summary>
        /// کد دفتر
        /// </summary>
        private string _aNo;
        /// <summary>
        /// لینک به حساب دیگری
        /// </summary>
        private string _code;
        /// <summary>
        /// حساب مادر
        /// </summary>
        private int _pAID;
        /// <summary>
        /// حساب اصلی
        /// </summary>
        private int _cAID;
        /// <summary>
        /// سطح
        /// </summary>
        private int _alvl;
        /// <summary>
        /// نوع
        /// </summary>
        private int _aType;
        /// <summary>
        /// شیوه-1 ترازی-2 حسابداری
        /// </summary>
        private int _aStyle;
        /// <summary>
        /// تکمیلی
        /// </summary>
        private int _bCnt;
        /// <summary>
        /// کد ملی-محل شماره گذاری
        /// </summary>
        private int _cID;
        /// <summary>
        /// از حساب
        /// </summary>
        private int _fAID1;
        /// <summary>
        /// تا حساب
        /// </summary>
        private int _fAID2;
        /// <summary>
        /// مجموع بدهکاری
        /// </summary>
        private decimal _debt;
        /// <summary>
        /// مجموع بستانکاری
        /// </summary>
        private decimal _credit;
        /// <summary>
        /// مجموع ارزی بدهکاری
        /// </summary>
        private double _lDebt;
        /// <summary>
        /// مجموع ارزی بستانکاری
        /// </summary>
        private double _lCredit;
        /// <summary>
        /// مجموع میزانی بدهکاری
        /// </summary>
        private double _mDebt;
        /// <summary>
        /// مجموع میزانی بستانکاری
        /// </summary>
        private double _mCredit;
        /// <summary>
        /// بدهکاری دوره قبل
        /// </summary>
        private decimal _bDebt;
        /// <summary>
        /// بستانکاری دوره قبل
        /// </summary>
        private decimal _bCredit;
        /// <summary>
        /// اختیاری
        /// </summary>
        private int _isFxd;
        /// <summary>
        /// مجوز
        /// </summary>
        private int _lic;
        /// <summary>
        /// یادداشت
        /// </summary>
        private string _note;
        /// <summary>
        /// پرچم
        /// </summary>
        private string _tag;
        /// <summary>
        /// طبقه بندی جریان های نقدی
        /// </summary>
        private int _cashFlow;
        /// <summary>
        /// بودجه
        /// </summary>
        private double _budget;
        /// <summary>
        /// اضافات بودجه
        /// </summary>
        private double _budgetAdd;
        /// <summary>
        /// کسری بودجه
        /// </summary>
        private double _budgetDis;
        /// <summary>
        /// شاخه
        /// </summary>
        private int _branchID;
        /// <summary>
        /// حداکثر
        /// </summary>
        private double _max;
        /// <summary>
        /// حدافل
        /// </summary>
        private double _min;
        /// <summary>
        /// تاریخ آخرین تغییر در حساب
        /// </summary>
        private String _actDate;
        private AccountVO _pPAID;

        #region Constructors

        public AccountVO()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// The identity key of tblAccounts is stored in the AID column.
        /// </summary>
        [Id(Name = "Id", Column = "AID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return _id; }
            set { this.Set(ref _id, value); }
        }
        /// <summary>
        /// کد دفتر
        /// </summary>
        [Property, Virtual]
        public virtual String ANo
        {
            get { return _aNo; }
            set { this.Set(ref _aNo, value); }
        }
        /// <summary>
        /// لینک به حساب دیگری
        /// </summary>
        [Property, Virtual]
        public virtual String Code
        {
            get { return _code; }
            set { this.Set(ref _code, value); }
        }
        /// <summary>
        /// حساب مادر
        /// </summary>
        [Property, Virtual]
        public virtual int PAID
        {
            // PAID is a plain integer column that NHibernate does not check against any account.
            // PPAID below is the mapped object reference, and the two are not kept in step by this
            // class.
            get { return _pAID; }
            set { this.Set(ref _pAID, value); }
        }
        /// <summary>
        /// حساب اصلی
        /// </summary>
        [Property, Virtual]
        public virtual int CAID
        {
            get { return _cAID; }
            set { this.Set(ref _cAID, value); }
        }
        /// <summary>
        /// سطح
        /// </summary>
        [Property, Virtual]
        public virtual int Alvl
        {
            get { return _alvl; }
            set { this.Set(ref _alvl, value); }
        }
        /// <summary>
        /// نوع
        /// </summary>
        [Property, Virtual]
        public virtual int AType
        {
            get { return _aType; }
            set { this.Set(ref _aType, value); }
        }
        /// <summary>
        /// شیوه-1 ترازی-2 حسابداری
        /// </summary>
        [Property, Virtual]
        public virtual int AStyle
        {
            get { return _aStyle; }
            set { this.Set(ref _aStyle, value); }
        }
        /// <summary>
        /// تکمیلی
        /// </summary>
        [Property, Virtual]
        public virtual int BCnt
        {
            get { return _bCnt; }
            set { this.Set(ref _bCnt, value); }
        }
        /// <summary>
        /// کد ملی-محل شماره گذاری
        /// </summary>
        [Property, Virtual]
        public virtual int CID
        {
            get { return _cID; }
            set { this.Set(ref _cID, value); }
        }
        /// <summary>
        /// از حساب
        /// </summary>
        [Property, Virtual]
        public virtual int FAID1
        {
            get { return _fAID1; }
            set { this.Set(ref _fAID1, value); }
        }
        /// <summary>
        /// تا حساب
        /// </summary>
        [Property, Virtual]
        public virtual int FAID2
        {
            get { return _fAID2; }
            set { this.Set(ref _fAID2, value); }
        }
        /// <summary>
        /// مجموع بدهکاری
        /// </summary>
        [Property, Virtual]
        public virtual decimal Debt
        {
            // Debt, Credit, BDebt and BCredit are decimal, while the LDebt, LCredit, MDebt and
            // MCredit totals are double. Sums across the two groups need a conversion, and the
            // double values can carry rounding error.
            get { return _debt; }
            set { this.Set(ref _debt, value); }
        }
        /// <summary>
        /// مجموع بستانکاری
        /// </summary>
        [Property, Virtual]
        public virtual decimal Credit
        {
            get { return _credit; }
            set { this.Set(ref _credit, value); }
        }
        /// <summary>
        /// مجموع ارزی بدهکاری
        /// </summary>
        [Property, Virtual]
        public virtual double LDebt
        {
            get { return _lDebt; }
            set { this.Set(ref _lDebt, value); }
        }
        /// <summary>
        /// مجموع ارزی بستانکاری
        /// </summary>
        [Property, Virtual]
        public virtual double LCredit
        {
            get { return _lCredit; }
            set { this.Set(ref _lCredit, value); }
        }
        /// <summary>
        /// مجموع میزانی بدهکاری
        /// </summary>
        [Property, Virtual]
        public virtual double MDebt
        {
            get { return _mDebt; }
            set { this.Set(ref _mDebt, value); }
        }
        /// <summary>
        /// مجموع میزانی بستانکاری
        /// </summary>
        [Property, Virtual]
        public virtual double MCredit
        {
            get { return _mCredit; }
            set { this.Set(ref _mCredit, value); }
        }
        /// <summary>
        /// بدهکاری دوره قبل
        /// </summary>
        [Property, Virtual]
        public virtual decimal BDebt
        {
            get { return _bDebt; }
            set { this.Set(ref _bDebt, value); }
        }
        /// <summary>
        /// بستانکاری دوره قبل
        /// </summary>
        [Property, Virtual]
        public virtual decimal BCredit
        {
            get { return _bCredit; }
            set { this.Set(ref _bCredit, value); }
        }
        /// <summary>
        /// اختیاری
        /// </summary>
        [Property, Virtual]
        public virtual int IsFxd
        {
            get { return _isFxd; }
            set { this.Set(ref _isFxd, value); }
        }
        /// <summary>
        /// مجوز
        /// </summary>
        [Property, Virtual]
        public virtual int Lic
        {
            get { return _lic; }
            set { this.Set(ref _lic, value); }
        }
        /// <summary>
        /// یادداشت
        /// </summary>
        [Property, Virtual]
        public virtual String Note
        {
            get { return _note; }
            set { this.Set(ref _note, value); }
        }
        /// <summary>
        /// پرچم
        /// </summary>
        [Property, Virtual]
        public virtual String Tag
        {
            get { return _tag; }
            set { this.Set(ref _tag, value); }
        }
        /// <summary>
        /// طبقه بندی جریان های نقدی
        /// </summary>
        [Property, Virtual]
        public virtual int CashFlow
        {
            get { return _cashFlow; }
            set { this.Set(ref _cashFlow, value); }
        }
        /// <summary>
        /// بودجه
        /// </summary>
        [Property, Virtual]
        public virtual double Budget
        {
            // Budget, BudgetAdd, BudgetDis, Max and Min are double columns. Compare them with a
            // tolerance rather than exact equality.
            get { return _budget; }
            set { this.Set(ref _budget, value); }
        }
        /// <summary>
        /// اضافات بودجه
        /// </summary>
        [Property, Virtual]
        public virtual double BudgetAdd
        {
            get { return _budgetAdd; }
            set { this.Set(ref _budgetAdd, value); }
        }
        /// <summary>
        /// کسری بودجه
        /// </summary>
        [Property, Virtual]
        public virtual double BudgetDis
        {
            get { return _budgetDis; }
            set { this.Set(ref _budgetDis, value); }
        }
        /// <summary>
        /// شاخه
        /// </summary>
        [Property, Virtual]
        public virtual int BranchID
        {
            get { return _branchID; }
            set { this.Set(ref _branchID, value); }
        }
        /// <summary>
        /// حداکثر
        /// </summary>
        [Property, Virtual]
        public virtual double Max
        {
            get { return _max; }
            set { this.Set(ref _max, value); }
        }
        /// <summary>
        /// حدافل
        /// </summary>
        [Property, Virtual]
        public virtual double Min
        {
            get { return _min; }
            set { this.Set(ref _min, value); }
        }
        /// <summary>
        /// تاریخ آخرین تغییر در حساب
        /// </summary>
        [Property, Virtual]
        public virtual String ActDate
        {
            // The date is kept as a string, so sorting or comparing it works on text, not on
            // calendar order.
            get { return _actDate; }
            set { this.Set(ref _actDate, value); }
        }
        /// <summary>
        /// Self-reference to another account, stored in a column named PPAID by default. With
        /// cascade save-update, saving this account also saves or updates the referenced account
        /// and, in turn, its own PPAID chain.
        /// </summary>
        [ManyToOne(ClassType = typeof(AccountVO), Cascade = "save-update", ForeignKey = "FK_AccountVO_PPAID_AccountVO"), Virtual]
        public virtual AccountVO PPAID
        {
            get { return _pPAID; }
            set { this.Set(ref _pPAID, value); }
        }
        #endregion
    }
}
