/*
 * Wraps a UserVO in a ConnectionContext. User returns it typed, or null if base.User is not a
 * UserVO.
 */
using Data.VO;

using Common;

namespace FormData
{
    public class AppConnectionContext : ConnectionContext
    {

        public AppConnectionContext(UserVO  user)

        {
            base.User = user;
        }


        public new UserVO User
        {
            get { return base.User as UserVO; }
        }
    }
}
