/*
 * Maps a row of the tblCosts table for NHibernate. Each row is a cost entry with number, code,
 * kind and amount, and it can point to another row of the same table through the COPID column.
 */
using System;
using Common;
using Data.VO.Trip;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using Validation;
using System.ComponentModel;

namespace Data.VO.Trip
{
    [Serializable,Class(Lazy = true, Table = "tblCosts"),]
    public class tblCostsVO:AppNameBaseVO
    {
        #region ====== Kinds enum ======
        /// <summary>
        /// Kinds has no explicit values, so Main is 0 and Sub is 1. A new entry's IsCost therefore
        /// starts at Main.
        /// </summary>
        [Description("Kinds")]
        public enum  Kinds
        {
            [Description("Main")]
	        Main,
            [Description("Sub")]
	        Sub
        }
        #endregion

        #region ====== Fields ======
        private Int32 _id;
        private string _cONo;
        private string _code;
        private Kinds _isCost;
        private decimal _cost;
        private tblCostsVO _cOPID;
        #endregion

        #region ====== Properties ======
        /// <summary>
        /// The key lives in the COID column and is assigned by the database identity on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "COID", TypeType = typeof(Int32)), Generator(Class = "identity"), IntAttribute]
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
        public virtual string CONo
        {
            get
            {
                return _cONo;
            }
            set
            {
                Set(ref _cONo, value);
            }
        }

        [Property, StringAttribute]
        public virtual string Code
        {
            get
            {
                return _code;
            }
            set
            {
                Set(ref _code, value);
            }
        }

        /// <summary>
        /// NHibernate stores the enum by its underlying integer unless told otherwise, so
        /// reordering Kinds changes the meaning of stored rows.
        /// </summary>
        [Property]
        public virtual Kinds IsCost
        {
            get
            {
                return _isCost;
            }
            set
            {
                Set(ref _isCost, value);
            }
        }

        [Property, DecimalAttribute]
        public virtual decimal Cost
        {
            get
            {
                return _cost;
            }
            set
            {
                Set(ref _cost, value);
            }
        }

        /// <summary>
        /// This self reference has no cascade, so the referenced cost must already be saved.
        /// Because NotNull is not set, a null leaves COPID empty.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblCostsVO), ForeignKey = "FK_tblCostsVO_COPID_tblCostsVO1", Column = "COPID")]
        public virtual tblCostsVO COPID
        {
            get
            {
                return _cOPID;
            }
            set
            {
                Set(ref _cOPID, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        public tblCostsVO()
        {
        }
        #endregion
    }
}
