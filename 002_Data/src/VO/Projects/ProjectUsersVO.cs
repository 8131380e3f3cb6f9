/*
 * Records that a user belongs to a project. The class is mapped non-lazy, so NHibernate returns
 * real instances rather than proxies.
 */
using System;
using Common.VO;
using NHibernate.Mapping.Attributes;
using Validation;


namespace Data.VO.Projects
{
    [Serializable]
    [Class(Lazy = false)]
    public class ProjectUsersVO : AppBaseVO
    {
        public ProjectUsersVO()
        { }


        private Trip.ProjectVO _project;
        /// <summary>
        /// There is no cascade, so saving the link never saves or updates the project.
        /// </summary>
        [ManyToOne(ClassType = typeof(Data.VO.Trip.ProjectVO), Cascade = "none", ForeignKey = "FK_ProjectUsersVO_Project_ProjectVO")]
        public virtual Trip.ProjectVO Project
        {
            get { return _project; }
            set { Set(ref _project, value); }
        }		
		private UserVO _user;
        /// <summary>
        /// The user is loaded eagerly with the link and may be null; the backticks make NHibernate
        /// quote the column name User.
        /// </summary>
        [ManyToOne(Cascade = "none", Lazy = Laziness.False, Column = "`User`", ClassType = typeof(UserVO), NotNull = false, ForeignKey = "FK_ProjectUsersVO_User_UserVO")]
        public virtual UserVO User
        {
            get { return _user; }
            set { Set(ref _user, value); }
        }
        private int _id;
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
