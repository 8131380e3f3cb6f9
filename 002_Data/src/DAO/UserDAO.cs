/*
 * Reads UserVO accounts. It finds a user by either name plus password, searches by '%code%' text,
 * checks Code uniqueness, proposes the next Code, and finds the user holding a given IsMain value.
 * ProjectDAO treats IsMain 1 as a user who sees every project.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using Data.VO;
using NHibernate.Criterion;
using Common;
using Validation;
using Common.DAO;

namespace Data.DAO
{
    public class UserDAO : BaseDAO<UserVO>
    {
        /// <summary>
        /// Initializes a UserDAO with a specified session.
        /// </summary>
        /// <param name="session">Session to be used.</param>
        protected UserDAO(ISession session) : base(session) { }

        protected UserDAO() { }

        [ManagedSession]
        public virtual UserVO GetBy(string userName, string password)
        {
            // The user name may match either ANa or ENa, and the password must match exactly.
            IQuery query = CreateQuery(@"
	FROM UserVO AS u
	WHERE (u.ANa = :userName OR u.ENa = :userName)
	AND u.Password = :password
	")
            .SetParameter("userName", userName)
            .SetParameter("password", password);

            // Null when nothing matches; NHibernate throws if two users share the name and
            // password.
            return query.UniqueResult<UserVO>();
        }

        [ManagedSession]
        public virtual IList<UserVO> GetBy(string code)
        {
            // Matches '%code%' against both names and Code with no row limit.
            IQuery query = CreateQuery(true, @"
	FROM UserVO as u
	WHERE 
	u.ANa LIKE :code
	OR u.ENa LIKE :code
	OR u.Code LIKE :code
	")
	.SetParameter("code", "%" + code + "%");


            IList<UserVO> list = query.List<UserVO>();

            return list;
        }

        [ManagedSession]
        public virtual bool CheckNumber(string number, bool isAdd, int id = 0)
        {
            IQuery query = CreateQuery(@"
	FROM UserVO as u
	WHERE
	u.Code = :number
	")
            .SetParameter("number", number);


            IList<UserVO> list = query.List<UserVO>();

            // Adding Code "7" while any user holds it gives true. Editing Id 4 when only Id 4
            // holds "7" gives false.
            if (isAdd)
            {
                if (list.Count >= 1) return true; else return false;
            }
            else {
                if (list.Count > 1 || (list.Count == 1 && list[0].Id != id)) return true; else return false;
            }


        }


        [ManagedSession]
        public virtual string GetLastNumber()
        {
            // Takes the user with the highest Id. Code "12" gives "13", and a non-numeric Code
            // "adm" on Id 1 gives "adm1".
            IQuery query = CreateQuery(@"
	FROM UserVO as b
	Order BY b.Id DESC
	")
	.SetMaxResults(1);
            UserVO vo = query.UniqueResult<UserVO>();

            try
            {
                int number = Convert.ToInt32(vo.Code);
                number++;
                return number.ToString();
            }
            catch (Exception)
            {
                return vo.Code + vo.Id.ToString();
            }
        }

        [ManagedSession]
        public virtual UserVO GetByIsMain(int isMain)
        {
            IQuery query = CreateQuery(@"
	FROM UserVO as b
	WHERE b.IsMain = :isMain
	
	")
    .SetParameter("isMain", isMain);


            // Null when no user has this IsMain value; NHibernate throws when several do.
            UserVO vo = query.UniqueResult<UserVO>();

            return vo;
        }

    }
}
