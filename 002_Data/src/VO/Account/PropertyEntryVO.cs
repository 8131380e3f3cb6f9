/*
 * Maps table tblPropEntry as a lazily loaded NHibernate entity deriving from AppNameBaseVO. Its
 * identity key lives in column ZPRID and is assigned by the database on insert.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using NHibernate.Type;

namespace Data.VO.Account
{
    [Serializable]
    [NHibernate.Mapping.Attributes.ClassAttribute(Lazy = true, Table="tblPropEntry")]
    public class PropertyEntryVO : AppNameBaseVO
    {
        public PropertyEntryVO()
        {
        }
    
        private int _id;
        [Validation.Int]
        [IdAttribute(-1, Name="Id" , Column="ZPRID", TypeType= typeof(int))]
        [GeneratorAttribute(Class = "identity")]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
        /// <summary>
        /// PRnum is stored as a string, so its values compare and sort as text rather than as
        /// numbers.
        /// </summary>
        private string _pRnum;
        [PropertyAttribute]
        public virtual string PRnum
        {
            get { return _pRnum; }
            set { Set(ref _pRnum, value); }
        }
        private string _book;
        [PropertyAttribute]
        public virtual string Book
        {
            get { return _book; }
            set { Set(ref _book, value); }
        }
        private int _tP;
        [PropertyAttribute]
        public virtual int TP
        {
            get { return _tP; }
            set { Set(ref _tP, value); }
        }
    }
}
