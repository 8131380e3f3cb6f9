/*
 * Audit row recording that an entity was added, updated or deleted. The owner is identified by an
 * integer key plus a type name. Each row carries a timestamp, an optional user and free-text
 * comments. The class itself is marked SkipStatistics.
 */
using System;
using NHibernate.Mapping.Attributes;
using Common.Enterprise.Statistics;
using Common.VO;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true)]
	[SkipStatistics]
	public class StatisticsVO : AppBaseVO
	{
		/// <summary>
		/// Stored as ordinals: Add is 0, Update 1, Delete 2. Reordering the members changes what
		/// old rows mean.
		/// </summary>
		public enum StatisticsType
		{
			Add,
			Update,
			Delete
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

		/// <summary>
		/// This is an int, so only entities with integer keys can be referenced here.
		/// </summary>
		int _ownerId;
		[Property]
		public virtual int OwnerId
		{
			get { return _ownerId; }
		    set { Set(ref _ownerId, value); }
		}

		/// <summary>
		/// Set from the local DateTime.Now when the object is built. Loading from the database
		/// overwrites it.
		/// </summary>
		DateTime _statDate= DateTime.Now;
		[Property]
		public virtual DateTime StatDate
		{
		    get { return _statDate; }
		    set { Set(ref _statDate, value); }
		}

		string _ownerTypeName;
		[Property(Length = 1000)]
		public virtual string OwnerTypeName
		{
		    get { return _ownerTypeName; }
		    set { Set(ref _ownerTypeName, value); }
		}
		string _comments;
		[Property(Length = 1000, Type="StringClob")]
		public virtual string Comments
		{
		    get { return _comments; }
		    set { Set(ref _comments, value); }
		}

		UserVO _user;
		/// <summary>
		/// Cascade save-update also saves an unsaved or changed user when this row is saved.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(UserVO), Column="`User`", ForeignKey="FK_StatisticsVO_User", NotNull = false, Cascade = "save-update")]
		public virtual UserVO User
		{
		    set { Set(ref _user, value); }
			get { return _user; }
		}

		StatisticsType _type;
		[Property]
		public virtual StatisticsType Type
		{
			get { return _type; }
		    set { Set(ref _type, value); }
		}
	}
}
