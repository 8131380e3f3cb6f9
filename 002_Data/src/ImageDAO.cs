/*
 * Reads one binary column from one entity row by its Guid key. The HQL text is built from the
 * entity and property names, and both names must first pass an identifier check.
 */
using System;
using System.Text.RegularExpressions;
using Common.DAO;
using Common.VO;
using NHibernate;
using NHibernate.Transform;
namespace Data
{
	public class ImageDAO : BaseDAO<BaseVO>
	{
		/// <summary>
		/// Accepts a letter or underscore followed by letters, digits, underscores or dots. For
		/// example, "Data.VO.UserVO" or "Photo" passes, while "1x" or "a b" fails.
		/// </summary>
		private static readonly Regex IdentifierPattern = new Regex(@"^[A-Za-z_][A-Za-z0-9_.]*$");

		private static bool IsIdentifier(string name)
		{
			return !string.IsNullOrEmpty(name) && IdentifierPattern.IsMatch(name);
		}

		[ManagedSession]
		public virtual byte[] GetImage(string objectTypeName, Guid id, string propertyName)
		{
		    // A name that fails the check returns null before any query is built.
		    if (!IsIdentifier(objectTypeName) || !IsIdentifier(propertyName)) return null;

		    IQuery query = CreateQuery(string.Format(@"
	SELECT o.{1}
	FROM {0} as o 
	WHERE o.Id = :id
				", objectTypeName, propertyName))
		    .SetParameter("id", id);
		    // UniqueResult returns null when no row matches and throws when more than one row
		    // does.
		    byte[] result = query.UniqueResult<byte[]>();
		    return result;
		}
	}
}
