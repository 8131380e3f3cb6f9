/*
 * User account mapped to tblUsers and keyed by column UID. It holds a code, a password, a
 * main-user flag kept as an int, and an expiry date, and it implements IUserBase. The class is
 * marked SkipStatistics. Other entities point at it through a quoted `User` column.
 */
using System;
using NHibernate.Mapping.Attributes;
using Common;
using Common.Enterprise.Statistics;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true, Table = "tblUsers")]
	[SkipStatistics]
	public class UserVO : AppNameBaseVO, IUserBase
	{
		/// <summary>
		/// Display text comes from the Description attributes, so Receipt shows as "Receptionist".
		/// Members take implicit ordinals starting at Manager = 0, so inserting one in the middle
		/// shifts every later value.
		/// </summary>
		public enum UserTypes
		{
			[System.ComponentModel.Description("Manager")]
			Manager,
			[System.ComponentModel.Description("Doctor")]
			Doctor,
			[System.ComponentModel.Description("Nurse")]
			Nurse,
			[System.ComponentModel.Description("Book")]
			Book,
			[System.ComponentModel.Description("Receptionist")]
			Receipt,
			[System.ComponentModel.Description("Technician")]
			Technician,
			[System.ComponentModel.Description("Pharmacist")]
			Pharmacist,
			[System.ComponentModel.Description("Employee")]
			Employee,
			[System.ComponentModel.Description("Patient")]
			Patient,
			[System.ComponentModel.Description("Laboratory")]
			Laboratory,
			[System.ComponentModel.Description("Xray")]
			Xray,
			[System.ComponentModel.Description("Operation")]
			Operation,
			[System.ComponentModel.Description("Collection")]
			Collection,
			[System.ComponentModel.Description("BloodBank")]
			BloodBank,
			[System.ComponentModel.Description("Emergency")]
			Emergency,
			[System.ComponentModel.Description("OutClinic")]
			OutClinic,
			[System.ComponentModel.Description("Information")]
			Information,
			[System.ComponentModel.Description("SecretaryMedical")]
			SecretaryMedical
		}

		int _id;
		[Id(-1, Name = "Id", Column = "UID", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		string _code;
		[Property]
		public virtual string Code
		{
			get { return _code; }
		    set { Set(ref _code, value); }
		}

		string _password;
		[Property]
		public virtual string Password
		{
			get { return _password; }
		    set { Set(ref _password, value); }
		}


		/// <summary>
		/// Held as an int rather than a bool, so any integer value can be stored.
		/// </summary>
		int _isMain;
		[Property]
		public virtual int IsMain
		{
		    get { return _isMain; }
		    set { Set(ref _isMain, value); }
		}


		/// <summary>
		/// Defaults to one year after construction, in local time. AddYears turns a leap day into
		/// the last day of February. A loaded row replaces the default.
		/// </summary>
		private DateTime _expDate = DateTime.Now.AddYears(1);
		[Property]
		public virtual DateTime ExpDate
		{
		    get { return _expDate; }
		    set { Set(ref _expDate, value); }
		}

	}
}
