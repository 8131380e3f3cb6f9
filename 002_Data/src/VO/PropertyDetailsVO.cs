/*
 * Link row tying a PropertiesVO to a UserVO. It owns the Property foreign key column that
 * PropertiesVO.PropertyDetails maps inversely.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = false)]
	public class PropertyDetailsVO : AppBaseVO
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

		PropertiesVO _property; 
		/// <summary>
		/// Cascade none means the PropertiesVO must be saved on its own.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(PropertiesVO), ForeignKey="FK_PropertyDetailsVO_Property_PropertiesVO", Cascade = "none")]
		public virtual PropertiesVO Property
		{
		    get { return _property; }
		    set { Set(ref _property, value); }
		}


		UserVO _user;
		/// <summary>
		/// The backticks make NHibernate quote the User column name. The user may be null and is
		/// never saved through this link.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(UserVO), Column="`User`", ForeignKey="FK_PropertyDetailsVO_User_UserVO", NotNull = false, Cascade = "none")]
		public virtual UserVO User
		{
			get { return _user; }
		    set { Set(ref _user, value); }
		}


	}
}
