/*
 * Sample holder that pairs a StringAttribute-marked property with an XYY whose list gets four new
 * items at construction.
 */
namespace Validation.Samples
{
    public class XYZ
    {
        [StringAttribute(MaxLength = 10,MinLength = 2,AllowEmpty = false)]
        public string str
        {
            // Always returns an empty string and drops assignments, so nothing is stored for the
            // rules above.
            get { return ""; }
            set { }
        }

        private XYY _xyy=new XYY();

        public XYZ()
        {
            _xyy.XyyList.Add(new XYY());
            _xyy.XyyList.Add(new XYY());
            _xyy.XyyList.Add(new XYY());
            _xyy.XyyList.Add(new XYY());

        }

        public XYY Xyy
        {
            get { return _xyy; }
            set { _xyy = value; }
        }
    }
}
