/*
 * Maps a row of the tblMats table for NHibernate: a material with number, code, weight price,
 * kind, category and unit. New materials start with IsMat set and a weight price of 0. Saving a
 * material also saves or updates its unit, but not its category.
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
    [Serializable, Class(Lazy = true, Table = "tblMats")]
    public class tblMatsVO : AppNameBaseVO
    {
        #region ====== Kinds enum ======
        /// <summary>
        /// None is 0 and IsMat is 1 by position. Stored rows hold these integers, so the member
        /// order must stay fixed.
        /// </summary>
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("None")]
            None,
            [Description("IsMat")]
            IsMat,
        }
        #endregion

        #region ====== Fields ======
        private Int32 _id;
        private string _mNo;
        private string _code;
        private decimal _weightPrice = 0;
        /// <summary>
        /// Initialized to IsMat rather than the enum default None, so a material built in code
        /// starts as IsMat. Rows loaded from the database overwrite this value.
        /// </summary>
        private Kinds _isMat = Kinds.IsMat;
        private tblMatCategoryVO _cATID;
        private UnitVO _uID;
        #endregion

        #region ====== Properties ======
        /// <summary>
        /// The key lives in the MID column and is assigned by the database identity on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "MID", TypeType = typeof(Int32)), Generator(Class = "identity"), IntAttribute]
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
        public virtual string MNo
        {
            get
            {
                return _mNo;
            }
            set
            {
                Set(ref _mNo, value);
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

        [Property, DecimalAttribute]
        public virtual decimal WeightPrice
        {
            get
            {
                return _weightPrice;
            }
            set
            {
                Set(ref _weightPrice, value);
            }
        }

        [Property]
        public virtual Kinds IsMat
        {
            get
            {
                return _isMat;
            }
            set
            {
                Set(ref _isMat, value);
            }
        }

        /// <summary>
        /// With no cascade, the category must already be persisted before the material is saved.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(tblMatCategoryVO), ForeignKey = "FK_tblMatsVO_CATID_tblMatCategoryVO")]
        public virtual tblMatCategoryVO CATID
        {
            get
            {
                return _cATID;
            }
            set
            {
                Set(ref _cATID, value);
            }
        }

        /// <summary>
        /// The save-update cascade writes a new or changed unit along with the material. Deleting
        /// the material leaves the unit in place.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(UnitVO), ForeignKey = "FK_tblMatsVO_UID_UnitVO", Cascade = "save-update")]
        public virtual UnitVO UID
        {
            get
            {
                return _uID;
            }
            set
            {
                Set(ref _uID, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        public tblMatsVO()
        {
        }
        #endregion
    }
}
