/*
 * Maps table tblPropInvoice through NHibernate attributes on an AppNameBaseVO subclass. It uses
 * lazy loading and an identity key in column PRID that the database assigns on insert. Setters go
 * through the base Set helper.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using NHibernate.Type;

namespace Data.VO.Account
{
    [Serializable]
    [ClassAttribute(Lazy = true, Table = "tblPropInvoice")]
    public class PropInvoiceVO : AppNameBaseVO
    {
        public PropInvoiceVO()
        {
        }
        
        private int _id;
        [Validation.Int]
        [IdAttribute(-1, Name="Id" , Column="PRID", TypeType= typeof(int))]
        [GeneratorAttribute(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
        /// <summary>
        /// TP is a bare int column; no range or enum check is applied to it.
        /// </summary>
        private int _tP;
        [PropertyAttribute]
        public virtual int TP
        {
            get { return _tP; }
            set { Set(ref _tP, value); }
        }
        /// <summary>
        /// ZPRID is a plain int column rather than a mapped association, so no join, lazy load or
        /// cascade goes through it.
        /// </summary>
        private int _zPRID;
        [PropertyAttribute]
        public virtual int ZPRID
        {
            get { return _zPRID; }
            set { Set(ref _zPRID, value); }
        }
        private int _aIDsale;
        [PropertyAttribute]
        public virtual int AIDsale
        {
            get { return _aIDsale; }
            set { Set(ref _aIDsale, value); }
        }
        private int _aIDdis;
        [PropertyAttribute]
        public virtual int AIDdis
        {
            get { return _aIDdis; }
            set { Set(ref _aIDdis, value); }
        }
        private string _book;
        [PropertyAttribute]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }
    }
}
