/*
 * Text entry for one control on one form, located by FormID and ControlID. It is flagged as a grid
 * column or not, and as shown or hidden.
 */
using System;
using NHibernate.Mapping.Attributes;
using Common.VO;
using Validation;
using Common.Enterprise.Statistics;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true)]
	[SkipStatistics]
	public class TranslationVO : AppNameBaseVO
	{
		int _id;
		/// <summary>
		/// No Column is given, so the key column takes the property name Id.
		/// </summary>
		[Id(-1, Name = "Id", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		string _formID;
		[Property(Length = 350)]
		public virtual string FormID
		{
		    get { return _formID; }
		    set { Set(ref _formID, value); }
		}

		string _controlID;
		[Property(Length = 400)]
		public virtual string ControlID
		{
		    get { return _controlID; }
		    set { Set(ref _controlID, value); }
		}

		bool _isGridColumn;
		[Property]
		public virtual bool IsGridColumn
		{
		    get { return _isGridColumn; }
		    set { Set(ref _isGridColumn, value); }
		}

		/// <summary>
		/// New entries are visible by default, and stored rows override this.
		/// </summary>
		bool _isShow = true;
		[Property]
		public virtual bool IsShow
		{
		    get { return _isShow; }
		    set { Set(ref _isShow, value); }
		}
	}
}
