/*
 * Maps a row of the tblCustSupp table for NHibernate, holding contact details, a type, a maximum
 * balance and a link to an account. TripInvoiceVO refers to it as its customer. MType values are
 * separate bits, so one row can carry several types at once.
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
    [Serializable, Class(Lazy = true, Table = "tblCustSupp")]
    public class tblCustSuppVO : AppNameBaseVO
    {
        #region ====== MTypes enum ======
        /// <summary>
        /// Values are 1, 2, 4 and 8, one bit each. Without a Flags attribute they can still be
        /// combined with |: Customer | CustomerMain gives 5, which prints as the number because it
        /// matches no member.
        /// </summary>
        public enum MTypes
        {
            [Description("Customer")]
            Customer = (1 << 0),
            [Description("Supplier")]
            Supplier = (1 << 1),

            [Description("CustomerMain")]
            CustomerMain = (1 << 2),
            [Description("SupplierMain")]
	        SupplierMain = (1 << 3)
        }
        #endregion

        #region ====== Fields ======
        private Int32 _id;
        private string _mNo;
        private string _code;
        private string _phone;
        private string _eMail;
        private string _address;
        private string _fax;
        private string _site;
        private string _tawn;
        /// <summary>
        /// Defaults to 0, which matches no MTypes member, until a type is assigned.
        /// </summary>
        private MTypes _mType;
        private Decimal _maxBalance;
        private AccountVO _aID;
        #endregion

        #region ====== Properties ======
        /// <summary>Id: Unique identifier.</summary>
        [Id(-1, Name = "Id", Column = "MID", TypeType = typeof(Int32)), Generator(Class = "identity"), Int]
        public override Int32 Id
        {
            // The key lives in the MID column and is filled by the database identity on insert.
            get
            {
                return _id;
            }
            set
            {
                Set(ref _id, value);
            }
        }

        [Property, String]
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

        [Property, String]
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

        /// <summary>Phone</summary>
        [Property, String]
        public virtual string Phone
        {
            get
            {
                return _phone;
            }
            set
            {
                Set(ref _phone, value);
            }
        }

        /// <summary>EMail</summary>
        [Property, String]
        public virtual string EMail
        {
            get
            {
                return _eMail;
            }
            set
            {
                Set(ref _eMail, value);
            }
        }

        /// <summary>Address</summary>
        [Property, String]
        public virtual string Address
        {
            get
            {
                return _address;
            }
            set
            {
                Set(ref _address, value);
            }
        }

        /// <summary>Fax</summary>
        [Property]
        public virtual string Fax
        {
            // Unlike most string properties here, Fax carries no String validation attribute, so
            // no string rule is declared for it.
            get
            {
                return _fax;
            }
            set
            {
                Set(ref _fax, value);
            }
        }
        
        /// <summary>Site</summary>
        [Property, String]
        public virtual string Site
        {
            get
            {
                return _site;
            }
            set
            {
                Set(ref _site, value);
            }
        }

        /// <summary>Tawn</summary>
        [Property]
        public virtual string Tawn
        {
            // Like Fax, Tawn has only the Property mapping and no String validation attribute.
            get
            {
                return _tawn;
            }
            set
            {
                Set(ref _tawn, value);
            }
        }

    
        /// <summary>
        /// Stored as the integer of its combined bits, for example 5 for Customer | CustomerMain.
        /// </summary>
        [Property]
        public virtual MTypes MType
        {
            get
            {
                return _mType;
            }
            set
            {
                Set(ref _mType, value);
            }
        }

        /// <summary>MaxBalance</summary>
        [Property]
        public virtual decimal MaxBalance
        {
            get
            {
                return _maxBalance;
            }
            set
            {
                Set(ref _maxBalance, value);
            }
        }


        /// <summary>
        /// With no cascade, the account must already be persisted when this row is saved. NotNull
        /// is not set, so the link may stay empty.
        /// </summary>
        [ManyToOne(2, ClassType = typeof(AccountVO), ForeignKey = "FK_tblCustoomerVO_Account_AccountVO")]
        public virtual AccountVO AID
        {
            get
            {
                return _aID;
            }
            set
            {
                Set(ref _aID, value);
            }
        }
        #endregion

        #region ====== Constructors ======
        /// <summary>Default constructor.</summary>
        public tblCustSuppVO()
        {
        }
        #endregion
    }
}
