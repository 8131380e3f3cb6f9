/*
 * Configuration record, unique by Code, holding a kind, a starting number and two flags. It points
 * at a debit account and an entry, and owns a list of detail rows. The foreign key lives on each
 * detail, so the link is written from PropertyDetailsVO.Property. Saves and deletes cascade from
 * this record down to the details.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;
using Data.VO.Account;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = false)]
	public class PropertiesVO : AppNameBaseVO
	{
		[System.ComponentModel.Description("Kinds")]
		public enum Kinds
		{
			[System.ComponentModel.Description("Trip")]
			Trip,
			[System.ComponentModel.Description("Invoice")]
			Invoice
		}

		int _id;
		[Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		string _code;
		[Property(Length= 150, Unique = true, Index = "IDX_ProjectVO_Code")]
		[String(MaxLength= 150, AllowEmpty = false)]
		public virtual String Code
		{
			get { return _code; }
		    set { Set(ref _code, value); }
		}

		int _startedNumber;
		[Property]
		[Int]
		public virtual int StartedNumber
		{
			get { return _startedNumber; }
		    set { Set(ref _startedNumber, value); }
		}

		private Kinds _kind;
		[Property]
		public virtual Kinds Kind
		{
			get { return _kind; }
		    set { Set(ref _kind, value); }
		}


		bool _withVoucher;
		[Property]
		public virtual bool WithVoucher
		{
			get { return _withVoucher; }
		    set { Set(ref _withVoucher, value); }
		}

		bool _isWSal;
		[Property]
		public virtual bool IsWSal
		{
			get { return _isWSal; }
		    set { Set(ref _isWSal, value); }
		}

		AccountVO _accountDebit;
		/// <summary>
		/// Cascade none means the account must already be persisted before this record is saved.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(AccountVO), ForeignKey="FK_ProprtiesVO_AccountDebit_AccountVO", Cascade = "none")]
		public virtual AccountVO AccountDebit
		{
			get { return _accountDebit; }
		    set { Set(ref _accountDebit, value); }
		}

		PropertyEntryVO _propertyEntry;
		[ManyToOne(2, ClassType=typeof(PropertyEntryVO))]
		public virtual PropertyEntryVO PropertyEntry
		{
		    set { Set(ref _propertyEntry, value); }
			get { return _propertyEntry; }
		}

		IList<PropertyDetailsVO> _propertyDetails;
		/// <summary>
		/// Because the bag is inverse, adding a detail to this list writes no key by itself. The
		/// detail's Property must point back to this record. Cascade all inserts, updates and
		/// deletes the details along with this record.
		/// </summary>
		[Bag(1, Cascade = "all", Inverse = true, Lazy = true)]
		[Key(2, Column = "Property")]
		[Index(3, Column="Idx")]
		[OneToMany(4, ClassType=typeof(PropertyDetailsVO))]
		public virtual IList<PropertyDetailsVO> PropertyDetails
		{
		    get
		    {
		        // The list is created on first read and stored without Set. Callers can add to it
		        // straight away and never see null.
		        if (_propertyDetails == null) _propertyDetails = new List<PropertyDetailsVO>();
		        return _propertyDetails;
		    }
		    set { Set(ref _propertyDetails, value); }
		}



	}
}
