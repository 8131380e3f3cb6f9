/*
 * Internal entity with only an integer key, which the identity generator has the database assign
 * on insert. The key stays 0 until the entity is saved.
 */
using NHibernate.Mapping.Attributes;
using Common.VO;
using Validation;

namespace Data.VO
{
	internal class LanguageVO : BaseVO
	{
	    int _id;
	    [Id(-1, Name = "Id", Column = "Id", TypeType = typeof(int))]
	    [Generator(Class = "identity")]
	    [Int]
	    public override int Id
	    {
	        get { return _id; }
	        set { Set(ref _id, value); }
	    }
	}
	
}
