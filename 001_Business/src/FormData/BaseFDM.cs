using System;
using Common;
using Common.DAO;
using NHibernate;

namespace FormData
{
	/// <summary>
	/// Base of the form data managers. Reads run on the application's current session through
	/// DAOs created with it; writes go through the BEs. Nothing touches the database until a
	/// member is called.
	/// </summary>
	public class BaseFDM
	{
		protected static ISession Session
		{
			get { return AppServer.Current.GetSession(); }
		}

		protected static T Dao<T>() where T : class
		{
			return SessionHolder.Create<T>(Session);
		}

		/// <summary>
		/// Runs a BE write. Any exception rolls back the open transaction, clears the session and
		/// is rethrown to the form's caller.
		/// </summary>
		protected static void Write(Action write)
		{
			try
			{
				write();
			}
			catch
			{
				ITransaction transaction = Session.GetCurrentTransaction();
				if (transaction != null && transaction.IsActive) transaction.Rollback();
				Session.Clear();
				throw;
			}
		}

		/// <summary>
		/// Loads the lazy associations a form reads from the object, so they can be read after a
		/// BE has cleared the session. Null passes through.
		/// </summary>
		protected static T Load<T>(T vo, params Func<T, object>[] associations) where T : class
		{
			if (vo != null)
				foreach (var association in associations) NHibernateUtil.Initialize(association(vo));
			return vo;
		}
	}

	/// <summary>The search box of the index forms: a code and a date range, today by default.</summary>
	public class BaseFromToSearch
	{
		public string Code { get; set; }
		public DateTime From { get; set; } = DateTime.Today;
		public DateTime To { get; set; } = DateTime.Today;
	}
}
