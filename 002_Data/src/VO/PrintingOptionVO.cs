/*
 * Maps a form identifier to the report that prints it. FormID is unique, so each form has at most
 * one option row. All three strings are validated as non-empty, against limits equal to their
 * column lengths.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = false)]
	public class PrintingOptionVO :AppBaseVO
	{
		int _id;
		[Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		string _formID;
		[Property(Length = 350, Unique = true, Index = "IDX_PrintingOptionVO_FormID")]
		[String(MaxLength = 350, AllowEmpty = false)]
		public virtual string FormID
		{
		    get { return _formID; }
		    set { Set(ref _formID, value); }
		}

		string _reportPath;
		[Property(Length = 700), String(MaxLength = 700, AllowEmpty = false)]
		public virtual string ReportPath
		{
		    get { return _reportPath; }
		    set { Set(ref _reportPath, value); }
		}

		string _reportName;
		[Property(Length = 150), String(MaxLength = 150, AllowEmpty = false)]
		public virtual string ReportName
		{
		    get { return _reportName; }
		    set { Set(ref _reportName, value); }
		}
	}
}
