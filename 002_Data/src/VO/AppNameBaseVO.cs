using System;
using NHibernate.Mapping.Attributes;

namespace Data.VO
{
	/// <summary>
	/// Base of the VOs that carry an Arabic (ANa) and an English (ENa) name.
	/// </summary>
	public class AppNameBaseVO : AppBaseVO
	{
		private string _aNa;
		private string _eNa;

		[Property(Length = 150)]
		public virtual string ANa
		{
			get { return _aNa; }
			set { Set(ref _aNa, value); }
		}

		[Property(Length = 150)]
		public virtual string ENa
		{
			get { return _eNa; }
			set { Set(ref _eNa, value); }
		}

		/// <summary>
		/// The name in the current language: ANa under ar-AE, otherwise ENa.
		/// </summary>
		public virtual string Name
		{
			get { return Utils.Localize(ENa, ANa); }
		}
	}
}
