/*
 * Unit record mapped to tblUnits, with its key in column UID, plus a number string and a note.
 * Both strings use the default column length.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true, Table= "tblUnits")]
	public class UnitVO : AppNameBaseVO
	{
		int _id;
		[Id(-1, Name = "Id", Column = "UID", TypeType = typeof(int))]
		[Generator(Class = "identity")]
		[Int]
		public override int Id
		{
			get { return _id; }
			set { Set(ref _id, value); }
		}

		string _uNo;
		[Property]
		[String]
		public virtual string UNo
		{
			get { return _uNo; }
		    set { Set(ref _uNo, value); }
		}

		string _note;
		[Property]
		[String]
		public virtual string Note
		{
			get { return _note; }
		    set { Set(ref _note, value); }
		}

	}
}
