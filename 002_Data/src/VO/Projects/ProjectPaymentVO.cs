/*
 * Links a project to an account entry and labels that link as an advance or a payment.
 */
using System;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;
using System.ComponentModel;

namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectPaymentVO : AppBaseVO
    {
        public ProjectPaymentVO() { }

        /// <summary>
        /// Kind is mapped as a plain property of this enum, and NHibernate stores enums by their
        /// numeric value by default, so the explicit 0 and 1 must not be renumbered once rows
        /// exist.
        /// </summary>
        [Description("Kinds")]
        public enum Kinds
        {
            [Description("Advance")]
            Advance = 0,
            [Description("Payment")]
            Payment = 1
        }

        /// <summary>
        /// An unset kind reads as Advance, because a new field holds the enum's zero value.
        /// </summary>
        private Kinds _kind;
        [Property]
        public virtual Kinds Kind
        {
            get { return _kind; }
            set { Set(ref _kind, value); }
        }
        private Trip.ProjectVO _project;
        [ManyToOne(ClassType = typeof(Data.VO.Trip.ProjectVO), ForeignKey = "FK_ProjectPaymentVO_Project_ProjectVO")]
        public virtual Trip.ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
        private Account.EntryVO _entry;
        [ManyToOne(ClassType = typeof(Data.VO.Account.EntryVO), ForeignKey = "FK_ProjectPaymentVO_Entry_EntryVO")]
        public virtual Account.EntryVO Entry
        {
            get { return _entry; }
            set { Set(ref _entry, value); }
        }
        private int _id;
        /// <summary>
        /// The database assigns this identity key on insert.
        /// </summary>
        [Id(-1, Name = "Id", Column = "Id")]
        [Generator(1, Class = "identity")]
        [Validation.Int]
        public override int Id
        {
            get { return _id; }
            set { Set(ref _id, value); }
        }
    }

}
