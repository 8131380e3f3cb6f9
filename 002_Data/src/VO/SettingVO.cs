/*
 * Settings entity holding several code strings and a fraction count. It derives from BaseVO
 * directly, so it lacks the custom property XML that AppBaseVO entities carry.
 */
using System;
using NHibernate.Mapping.Attributes;
using Common.VO;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true)]
	public class SettingVO : BaseVO
	{
		int _id;
		string _employeeSectionCode;
		/// <summary>
		/// New instances start at 2. A row loaded from the database replaces this with the stored
		/// value.
		/// </summary>
		int _fraction = 2;
		string _costParentCode;
		string _matCategoryCode;
		string _accountCode;

		[Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		/// <summary>
		/// No length is given, so these strings use the mapping's default column length.
		/// </summary>
		[Property]
		[String]
		public virtual string EmployeeSectionCode
		{
		    get { return _employeeSectionCode; }
		    set { Set(ref _employeeSectionCode, value); }
		}

		[Property]
		[String]
		public virtual string CostParentCode
		{
		    get { return _costParentCode; }
		    set { Set(ref _costParentCode, value); }
		}
		
		[Property]
		[String]
		public virtual string MatCategoryCode
		{
		    get { return _matCategoryCode; }
		    set { Set(ref _matCategoryCode, value); }
		}

		[Property]
		[String]
		public virtual string AccountCode
		{
		    get { return _accountCode; }
		    set { Set(ref _accountCode, value); }
		}
		
		[Property]
		[String]
		public virtual int Fraction
		{
		    get { return _fraction; }
		    set { Set(ref _fraction, value); }
		}
	}
}
