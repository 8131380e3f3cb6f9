/*
 * Records, for one project, a quantity of one material charged to a cost centre, with its
 * estimated and completion costs and their percentages, and optionally an analysis cost. Each
 * figure is a stored decimal set from outside. Nothing here derives a percentage from a cost, so
 * callers must keep each pair consistent. Lazy mapping lets NHibernate proxy the class, which is
 * why every mapped member is virtual.
 */
using System;
using Common.VO;
using Common;
using NHibernate.Mapping.Attributes;
using Validation;


namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectCostMaterialVO : AppBaseVO
    {
        public ProjectCostMaterialVO()
        { }

        private decimal _quantity;
        /// <summary>
        /// Format("F2") asks for two-decimal fixed-point display, so 12.5 shows as 12.50; this
        /// class does not round the stored decimal.
        /// </summary>
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal Quantity
        {
            get { return _quantity; }
            set { Set(ref _quantity, value); }
        }
        private decimal _estimatedCost;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal EstimatedCost
        {
            get { return _estimatedCost; }
            set { Set(ref _estimatedCost, value); }
        }
        private decimal _estimatedCostPercent;
        /// <summary>
        /// This is kept apart from EstimatedCost, so changing the cost leaves the percentage as it
        /// was.
        /// </summary>
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal EstimatedCostPercent
        {
            get { return _estimatedCostPercent; }
            set { Set(ref _estimatedCostPercent, value); }
        }
        private decimal _completionCost;
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal CompletionCost
        {
            get { return _completionCost; }
            set { Set(ref _completionCost, value); }
        }
        private decimal _completionCostPercent;
        /// <summary>
        /// Like the estimated pair, this is set separately from CompletionCost.
        /// </summary>
        [Property]
        [Decimal]
        [Format("F2")]
        public virtual decimal CompletionCostPercent
        {
            get { return _completionCostPercent; }
            set { Set(ref _completionCostPercent, value); }
        }
        private string _note;
        /// <summary>
        /// The column length and the validation both cap the note at 350 characters.
        /// </summary>
        [Property(Length = 350)]
        [Validation.String(MaxLength = 350)]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
        private Trip.tblCostsVO _costCenter;
        /// <summary>
        /// Each many-to-one here becomes a foreign-key column whose constraint gets the given name.
        /// None of them sets a cascade, so saving this row does not save the referenced cost
        /// centre, material, project or analysis cost.
        /// </summary>
        [ManyToOne(ClassType = typeof(Data.VO.Trip.tblCostsVO), ForeignKey = "FK_ProjectCostMaterialVO_CostCenter_tblCostsVO")]
        public virtual Trip.tblCostsVO CostCenter
        {
            get { return _costCenter; }
            set { Set(ref _costCenter, value); }
        }
        private Trip.tblMatsVO _material;
        [ManyToOne(ClassType = typeof(Data.VO.Trip.tblMatsVO), ForeignKey = "FK_ProjectCostMaterialVO_Material_tblMatsVO")]
        public virtual Trip.tblMatsVO Material
        {
            get { return _material; }
            set { Set(ref _material, value); }
        }
        private Trip.ProjectVO _project;
        [ManyToOne(ClassType = typeof(Data.VO.Trip.ProjectVO), ForeignKey = "FK_ProjectCostMaterialVO_Project_ProjectVO")]
        public virtual Trip.ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
        private AnalysCostVO _analysCost;
        [ManyToOne(ClassType = typeof(AnalysCostVO), ForeignKey = "FK_ProjectCostMaterialVO_AnalysCost_AnalysCostVO")]
        public virtual AnalysCostVO AnalysCost
        {
            get { return _analysCost; }
            set { Set(ref _analysCost, value); }
        }
        private int _id;
        /// <summary>
        /// The identity is generated by the database, so Id stays 0 until the row is inserted.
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
