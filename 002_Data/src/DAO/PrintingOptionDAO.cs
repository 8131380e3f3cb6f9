/*
 * Looks up PrintingOptionVO rows by form ID through HQL on BaseDAO. One method returns the whole
 * record and the other returns only its report name.
 */
using Data.VO;
using NHibernate;
using NHibernate.Type;

using Common.DAO;

namespace Data.DAO
{
	/// <summary>
	/// PrintingOptionDAO implementation
	/// </summary>
	public class PrintingOptionDAO : BaseDAO<PrintingOptionVO>
	{
		protected PrintingOptionDAO(ISession session)
			: base(session)
		{
		}
		
		protected PrintingOptionDAO()
			: base()
		{
		}
		
		/// <summary>
		/// GetBy
		/// </summary>
		[ManagedSessionAttribute]
		public virtual PrintingOptionVO GetBy(string formID)
		{
			// UniqueResult gives null when no row has this FormID and throws if more than one
			// does.
			IQuery query = CreateQuery(@"
	FROM PrintingOptionVO as pr
	WHERE pr.FormID = :formID
	").SetParameter("formID", formID);
			PrintingOptionVO pr = query.UniqueResult<PrintingOptionVO>();

			return pr;
		}
		/// <summary>
		/// GetReportName
		/// </summary>
		[ManagedSessionAttribute]
		public virtual string GetReportName(string formID)
		{
			IQuery query = CreateQuery(@"
	FROM PrintingOptionVO as pr
	WHERE pr.FormID = :formID
	").SetParameter("formID", formID);
			PrintingOptionVO pr = query.UniqueResult<PrintingOptionVO>();

			// A missing option yields an empty string instead of null, so callers can use the
			// result directly.
			if (pr != null)
				return pr.ReportName;
			return "";
		}
	}
}
