/*
 * Maps a link row joining one PropertiesVO to one RegionVO; no Table is named, so NHibernate's
 * default naming picks the table, and the database fills the NatID key on insert.
 */
using System;
using NHibernate.Mapping.Attributes;
using Validation;
namespace Data.VO.Employee
{
    /// <summary>
    /// خصوصیات ملياتی-VO
    /// </summary>
    [Serializable, @Class(Lazy = true)]
    public class RegionPropertyVO : AppBaseVO
    {
        private int _id;

        #region Constructors

        public RegionPropertyVO()
        {
        }

        #endregion

        #region Properties
        [Id(Name = "Id", Column = "NatID", TypeType = typeof(int)), Generator(Class = "identity"), Int]
        public override int Id
        {
            get { return (_id); }
            set { this.Set(ref _id, value); }
        }
        private PropertiesVO _property;
        [ManyToOne(ClassType = typeof(PropertiesVO), ForeignKey = "FK_RegionPropertyVO_Property_PropertiesVO"), Virtual]
        public virtual PropertiesVO Property
        {
            get { return _property; }
            set { this.Set(ref _property, value); }
        }
        private RegionVO _region;
        /// <summary>
        /// With no Column given, the foreign key column is named Region, the Key column of
        /// RegionVO.RegionProperties; as that collection is inverse, this reference is what stores
        /// the link.
        /// </summary>
        [ManyToOne(ClassType = typeof(RegionVO), ForeignKey = "FK_RegionPropertyVO_TripProperties_RegionVO"), Virtual]
        public virtual RegionVO Region
        {
            get { return _region; }
            set { this.Set(ref _region, value); }
        }
        #endregion
    }
}
