using System;
using NHibernate.Mapping.Attributes;
using Validation;
namespace Data.VO.Account
{
    /// <summary>
    /// جدول ریز اسناد مالی-VO
    /// </summary>
    [Serializable, @Class(Table = "tblEntryDetails", Lazy = true)]
    public class EntryDetailsVO : AppBaseVO
    {
        private int _id;
        /// <summary>
        /// کشور
        /// </summary>
        private int _cID = 1;
        /// <summary>
        /// نوع ریز تراکنش-0دستی-1بدون آیتم-2با آیتم-3تخفیف و اضافات
        /// </summary>
        private int _eDtype;
        /// <summary>
        /// نوع رکورد ریز تراکنش-0 مّعمولی-1 مشتریان- 2تامین کنندگان-3 مانده اول دوره-4 تفرقه حسابها-5 اصلاحیه انبار-6آمادگی سند ورود جدید-7سفارش فروش-8عملکرد تولید-9سند سرمایه گذاری-10سند انتقالی حسابداری به خزانه روزانه-20دریافت وصول چک-21برگشت وصول چک-22پرداخت چک-23برگشت پرداخت چک-24دریافت حواله-25صدور چک-26صدور حواله-27مطالبات سوخت کامیون-28تبدیل چک وصولی به نقدی(اسناد خرده فروشی)-30خالی-31خالی-32خالی-33خالی-34خالی-35خالی-36خالی-37خالی-38خالی-39خالی-سایر
        /// </summary>
        private int _etype;
        /// <summary>
        /// تاریخ سند
        /// </summary>
        private DateTime _edate;
        /// <summary>
        /// وضعیت تسویه سند-1مجزا-2تسویه شده-3در حال تسویه
        /// </summary>
        private int _atype;
        /// <summary>
        /// مجموع تراز-بدهکار
        /// </summary>
        private decimal _total;
        /// <summary>
        /// مجموع تراز-ارز-بدهکار
        /// </summary>
        private decimal _ltotal;
        /// <summary>
        /// مجموع تراز-میزان-بدهکار
        /// </summary>
        private decimal _mtotal;
        /// <summary>
        /// تخفیف
        /// </summary>
        private double _dis;
        /// <summary>
        /// ترتیب تسویه
        /// </summary>
        private int _ord;
        /// <summary>
        /// تسویه نهایی؟
        /// </summary>
        private int _isFinal;
        /// <summary>
        /// ارتباط با تسویه های مربوطه
        /// </summary>
        private int _myNum;
        /// <summary>
        /// مجوز
        /// </summary>
        private int _lic;
        /// <summary>
        /// شرح
        /// </summary>
        private string _note;
        /// <summary>
        /// پرچم
        /// </summary>
        private string _tag;
        /// <summary>
        /// شماره فاکتور و یا حواله و ...
        /// </summary>
        private string _iNum;
        /// <summary>
        /// آیتم خرج تسویه نشده
        /// </summary>
        private int _propID;
        /// <summary>
        /// حساب مربوط به بدهکار
        /// </summary>
        private int _aIDDebt;
        /// <summary>
        /// حساب مربوط به بستانکار
        /// </summary>
        private int _aIDCredit;
        /// <summary>
        /// حساب مربوط به تخفیف
        /// </summary>
        private int _aIDDis;
        /// <summary>
        /// پروژه مربوطه
        /// </summary>
        private int _projID;

        #region Constructors

        public EntryDetailsVO()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// The identity key of tblEntryDetails is stored in the EDID column.
        /// </summary>
        [Id(Name = "Id", Column = "EDID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return _id; }
            set { this.Set(ref _id, value); }
        }
        /// <summary>
        /// نوع ریز تراکنش-0دستی-1بدون آیتم-2با آیتم-3تخفیف و اضافات
        /// </summary>
        [Property, Virtual]
        public virtual int EDtype
        {
            get { return _eDtype; }
            set { this.Set(ref _eDtype, value); }
        }
        /// <summary>
        /// نوع رکورد ریز تراکنش-0 مّعمولی-1 مشتریان- 2تامین کنندگان-3 مانده اول دوره-4 تفرقه حسابها-5 اصلاحیه انبار-6آمادگی سند ورود جدید-7سفارش فروش-8عملکرد تولید-9سند سرمایه گذاری-10سند انتقالی حسابداری به خزانه روزانه-20دریافت وصول چک-21برگشت وصول چک-22پرداخت چک-23برگشت پرداخت چک-24دریافت حواله-25صدور چک-26صدور حواله-27مطالبات سوخت کامیون-28تبدیل چک وصولی به نقدی(اسناد خرده فروشی)-30خالی-31خالی-32خالی-33خالی-34خالی-35خالی-36خالی-37خالی-38خالی-39خالی-سایر
        /// </summary>
        [Property, Virtual]
        public virtual int Etype
        {
            get { return _etype; }
            set { this.Set(ref _etype, value); }
        }
        /// <summary>
        /// تاریخ سند
        /// </summary>
        [Property, Virtual]
        public virtual DateTime Edate
        {
            // Edate is a non-nullable DateTime. A line left unset carries DateTime.MinValue, which
            // some database date types reject on save.
            get { return _edate; }
            set { this.Set(ref _edate, value); }
        }
        /// <summary>
        /// وضعیت تسویه سند-1مجزا-2تسویه شده-3در حال تسویه
        /// </summary>
        [Property, Virtual]
        public virtual int Atype
        {
            get { return _atype; }
            set { this.Set(ref _atype, value); }
        }
        /// <summary>
        /// مجموع تراز-بدهکار
        /// </summary>
        [Property]
        [Decimal]
        public virtual decimal Total
        {
            get { return _total; }
            set { this.Set(ref _total, value); }
        }
        /// <summary>
        /// مجموع تراز-ارز-بدهکار
        /// </summary>
        [Property, Virtual]
        public virtual decimal Ltotal
        {
            get { return _ltotal; }
            set { this.Set(ref _ltotal, value); }
        }
        /// <summary>
        /// مجموع تراز-میزان-بدهکار
        /// </summary>
        [Property, Virtual]
        public virtual decimal Mtotal
        {
            get { return _mtotal; }
            set { this.Set(ref _mtotal, value); }
        }
        /// <summary>
        /// تخفیف
        /// </summary>
        [Property, Virtual]
        public virtual double Dis
        {
            // Dis is double, unlike the decimal totals. Combining it with Total needs an explicit
            // conversion.
            get { return _dis; }
            set { this.Set(ref _dis, value); }
        }
        /// <summary>
        /// کشور
        /// </summary>
        [Property, Virtual]
        public virtual Int32 CID
        {
            get { return _cID; }
            set { this.Set(ref _cID, value); }
        }
        /// <summary>
        /// ترتیب تسویه
        /// </summary>
        [Property, Virtual]
        public virtual int Ord
        {
            get { return _ord; }
            set { this.Set(ref _ord, value); }
        }
        /// <summary>
        /// تسویه نهایی؟
        /// </summary>
        [Property, Virtual]
        public virtual int IsFinal
        {
            get { return _isFinal; }
            set { this.Set(ref _isFinal, value); }
        }
        /// <summary>
        /// ارتباط با تسویه های مربوطه
        /// </summary>
        [Property, Virtual]
        public virtual int MyNum
        {
            get { return _myNum; }
            set { this.Set(ref _myNum, value); }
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
        /// شرح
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
        /// شماره فاکتور و یا حواله و ...
        /// </summary>
        [Property, Virtual]
        public virtual String INum
        {
            get { return _iNum; }
            set { this.Set(ref _iNum, value); }
        }
        /// <summary>
        /// آیتم خرج تسویه نشده
        /// </summary>
        [Property, Virtual]
        public virtual int PropID
        {
            get { return _propID; }
            set { this.Set(ref _propID, value); }
        }
        /// <summary>
        /// حساب مربوط به بدهکار
        /// </summary>
        [Property, Virtual]
        public virtual int AIDDebt
        {
            // AIDDebt, AIDCredit and AIDDis hold account ids as plain integers. NHibernate does
            // not load or check AccountVO rows for them.
            get { return _aIDDebt; }
            set { this.Set(ref _aIDDebt, value); }
        }
        /// <summary>
        /// حساب مربوط به بستانکار
        /// </summary>
        [Property, Virtual]
        public virtual int AIDCredit
        {
            get { return _aIDCredit; }
            set { this.Set(ref _aIDCredit, value); }
        }
        /// <summary>
        /// حساب مربوط به تخفیف
        /// </summary>
        [Property, Virtual]
        public virtual int AIDDis
        {
            get { return _aIDDis; }
            set { this.Set(ref _aIDDis, value); }
        }
        /// <summary>
        /// پروژه مربوطه
        /// </summary>
        [Property, Virtual]
        public virtual int ProjID
        {
            get { return _projID; }
            set { this.Set(ref _projID, value); }
        }
        private EntryVO _eID;
        /// <summary>
        /// The owning entry is stored in a column named EID by default. Cascade save-update saves
        /// or updates that entry when this line is saved, so a new line can be saved together with
        /// a new entry.
        /// </summary>
        [ManyToOne(ClassType = typeof(EntryVO), Cascade = "save-update"), Virtual]
        public virtual EntryVO EID
        {
            get { return _eID; }
            set { this.Set(ref _eID, value); }
        }
        #endregion
    }
}
