/*
 * Keeps one connection string in a static field, shared by every caller in the process.
 */
namespace Business
{
	public static class BEHelper
	{
		private static string _connection;
		public static string Connection
		{
			get
			{
				return _connection;
			}
			set
			{
				_connection = value;
			}
		}
	}
}
