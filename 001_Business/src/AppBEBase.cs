/*
 * Base business class; ConnectionContext casts the current context with as, so it is null when
 * that context is another type.
 */
using Common.BE;
using FormData;

namespace Business
{
	public class AppBEBase : BaseBE
	{
		public virtual AppConnectionContext ConnectionContext
		{
			get{ return Common.ConnectionContext.Current as AppConnectionContext;}
		}
	}
}
