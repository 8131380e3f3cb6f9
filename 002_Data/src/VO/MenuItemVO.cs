/*
 * Menu entry that forms a tree through a nullable reference to its parent, with OrderIndex setting
 * its position. It is mapped with lazy proxies and a non-strict read-write second-level cache.
 * Each string column's mapped length equals its validation limit of 250.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;

namespace Data.VO
{
	[Serializable]
	[Class(Lazy = true)]
	[Cache(Usage = CacheUsage.NonStrictReadWrite)]
	[ClassName("Menu Item")]
	public class MenuItemVO : AppNameBaseVO
	{
		/// <summary>
		/// Enums are stored by ordinal by default, so reordering these members changes what stored
		/// rows mean.
		/// </summary>
		public enum MenuTypes
		{
			[System.ComponentModel.Description("None")]
			None,
			[System.ComponentModel.Description("VoucherProperties")]
			VoucherProperties,
			[System.ComponentModel.Description("InvoiceProperties")]
			InvoiceProperties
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
		
		string _iconName;
		[Property(Length = 250)]
		[String(MaxLength = 250)]
		public virtual string IconName
		{
		    get { return _iconName; }
		    set { Set(ref _iconName, value); }
		}

		string _pageName;
		[Property(Length = 250, Index = "IDX_MenuItemVO_PageName")]
		[String(MaxLength = 250)]
		public virtual string PageName
		{
		    get { return _pageName; }
		    set { Set(ref _pageName, value); }
		}

		/// <summary>
		/// Stored as the MenuTypes ordinal. A new item starts at None, which is 0.
		/// </summary>
		MenuTypes _itemType;
		[Property(Index = "IDX_MenuItemVO_ItemType")]
		public virtual MenuTypes ItemType
		{
		    get { return _itemType; }
		    set { Set(ref _itemType, value); }
		}

		int _orderIndex;
		[Property(Index = "IDX_MenuItemVO_OrderIndex")]
		[Int]
		public virtual int OrderIndex
		{
		    get { return _orderIndex; }
		    set { Set(ref _orderIndex, value); }
		}

		MenuItemVO _parent;
		/// <summary>
		/// Cascade save-update means that saving a child whose parent is new also inserts that
		/// parent. A null Parent marks a top-level item.
		/// </summary>
		[ManyToOne(2, ClassType=typeof(MenuItemVO), ForeignKey="FK_MenuItemVO_MenuItemVO_Parent", NotNull=false, Cascade = "save-update")]
		public virtual MenuItemVO Parent
		{
			get { return _parent; }
		    set { Set(ref _parent, value); }
		}


	}
}
