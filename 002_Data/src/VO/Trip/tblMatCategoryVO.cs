/*
 * Maps a row of the tblMatCategory table for NHibernate: a material category with number, note, a
 * Main or Sub kind, and the branch it belongs to. tblMatsVO points to these rows through its CATID
 * reference.
 */
using System;
using Common;
using Data.VO.Account;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using Validation;
using System.ComponentModel;

namespace Data.VO.Trip
{
    [Serializable, Class(Lazy = true, Table = "tblMatCategory")]
    public class tblMatCategoryVO:AppNameBaseVO
    {
        #region ======  Enums ======
        /// <summary>
        /// Main is 0 and Sub is 1 by position, so a new category starts as Main. The trailing comma
        /// adds no member.
        /// </summary>
        [Description("Kinds")]
        public enum  Kinds
        {
            [Description("Main")]
	        Main,
            [Description("Sub")]
            Sub,
        }
        #endregion

        #region ====== Fields ======
        private Int32 _id;
        private string _cATNum;
        private string _note;
        private Kinds _isCat;
        private BranchVO _branch;
        #endregion

        #region ====== Properties ======
        /// <summary>
        /// The key lives in the CATID column and is assigned by the database identity on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "CATID", TypeType = typeof(Int32)), Generator(Class = "identity"), IntAttribute]
        public override Int32 Id
        {
            get
            {
                return _id;
            }
            set
            {
                Set(ref _id, value);
            }
        }

        [Property, StringAttribute]
        public virtual string CATNum
        {
            get
            {
                return _cATNum;
            }
            set
            {
                Set(ref _cATNum, value);
            }
        }

        [Property, StringAttribute]
        public virtual string Note
        {
            get
            {
                return _note;
            }
            set
            {
                Set(ref _note, value);
            }
        }

        /// <summary>
        /// NHibernate stores the enum as its integer value by default, so the order of Kinds
        /// members must stay fixed.
        /// </summary>
        [Property()]
        public virtual Kinds IsCat
        {
            get
            {
                return _isCat;
            }
            set
            {
                Set(ref _isCat, value);
            }
        }


        /// <summary>
        /// Stored in the BranchID column. With no cascade the branch must already be saved, and the
        /// reference may be null.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(BranchVO), ForeignKey = "FK_MatCategoryVO_Branch_BranchVO", Column = "BranchID")]
        public virtual BranchVO Branch
        {
            get
            {
                return _branch;
            }
            set
            {
                Set(ref _branch, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        public tblMatCategoryVO()
        {
        }
        #endregion
    }
}
