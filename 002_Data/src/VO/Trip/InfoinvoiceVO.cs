/*
 * Maps the tblInfoInvoice table, with its key in column ID, as an entity of integer, string and
 * decimal columns.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO.Trip
{
	[Serializable]
	[Class(Table = "tblInfoInvoice", Lazy = true)]
	public class InfoinvoiceVO : AppBaseVO
	{
		int _id;
		[Id(-1, Name = "Id", Column = "ID", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		int _iType;
		[Property]
		public virtual int IType
		{
			get { return _iType; }
		    set { Set(ref _iType, value); }
		}

		int _iID;
		[Property]
		public virtual int IID
		{
			get { return _iID; }
		    set { Set(ref _iID, value); }
		}

		string _cSName;
		/// <summary>
		/// No Length is given, so the default string column length applies.
		/// </summary>
		[Property]
		public virtual string CSName
		{
			get { return _cSName; }
		    set { Set(ref _cSName, value); }
		}

		/// <summary>
		/// New objects carry "None" until this is set or loaded, so an unsaved row does not insert
		/// null here.
		/// </summary>
		string _dName = "None";
		[Property]
		public virtual string DName
		{
			get { return _dName; }
		    set { Set(ref _dName, value); }
		}

		/// <summary>
		/// No precision or scale is set, so the mapping's default decimal size applies.
		/// </summary>
		decimal _costOrder;
		[Property]
		public virtual decimal CostOrder
		{
			get { return _costOrder; }
		    set { Set(ref _costOrder, value); }
		}


		int _cSAID;
		[Property]
		public virtual int CSAID
		{
			get { return _cSAID; }
		    set { Set(ref _cSAID, value); }
		}
	}
}
