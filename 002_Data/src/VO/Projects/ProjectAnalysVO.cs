/*
 * Maps a project analysis record to a table through NHibernate attributes, pairing a unique code
 * and an optional note with one project. Lazy class mapping lets NHibernate hand out proxies,
 * which is why every mapped member is virtual.
 */
using System;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;


namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = true)]
    public class ProjectAnalysVO : AppNameBaseVO
    {
        public ProjectAnalysVO()
        { }

        private string _code;
        /// <summary>
        /// The code is indexed and unique, so no two analyses can share one; validation rejects an
        /// empty code and anything over 150 characters.
        /// </summary>
        [Property(Length = 150, Index = "IDX_ProjectVO_Code", Unique = true)]
        [Validation.String(AllowEmpty = false, MaxLength = 150)]
        public virtual string Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }
        private string _note;
        [Property(Length = 350)]
        [Validation.String(MaxLength = 350)]
        public virtual string Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
        private Trip.ProjectVO _project;
        [ManyToOne(ClassType = typeof(Data.VO.Trip.ProjectVO), ForeignKey = "FK_ProjectAnalysVO_Project_ProjectVO")]
        public virtual Trip.ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }
        private int _id;
        /// <summary>
        /// The database assigns Id on insert, so a new instance keeps 0 until it is saved.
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
