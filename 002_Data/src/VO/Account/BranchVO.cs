/*
 * Maps one row of table tblBranch to an object through NHibernate mapping attributes; the class is
 * lazy-loaded, so NHibernate may hand out a proxy in its place, which is why the mapped properties
 * are virtual.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Account
{
    /// <summary>
    /// شاخه-VO
    /// </summary>
    [Serializable, @Class(Table = "tblBranch", Lazy = true)]
    public class BranchVO : AppNameBaseVO
    {
        private int _id;
        private string _bNo;
        private string _note;

        #region Constructors

        public BranchVO()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Identity generator: the database assigns BID on insert, so Id keeps its default 0 on a
        /// new object until NHibernate saves it.
        /// </summary>
        [Id(Name = "Id", Column = "BID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return (_id); }
            set { this.Set(ref _id, value); }
        }
        [Property, Virtual]
        public virtual String BNo
        {
            get { return _bNo; }
            set { this.Set(ref _bNo, value); }
        }
        [Property, Virtual]
        public virtual String Note
        {
            get { return _note; }
            set { this.Set(ref _note, value); }
        }
        #endregion
    }
}
