/*
 * Sample model whose properties carry validation attributes for Validator: a name limited to 2 to
 * 10 non-empty characters, a float and a double held to 12 to 15, and a list of further instances
 * of the same type.
 */
using System.Collections.Generic;

namespace Validation.Samples
{
    public class XYY
    {
        private string _name="zxc zdsf as asd";
        private float _fv;
        private double _dv;

        /// <summary>
        /// Created with each instance, so XYZ's constructor can add items straight away.
        /// </summary>
        private List<XYY> _xyyList=new List<XYY>();

        [StringAttribute(MaxLength = 10, MinLength = 2, AllowEmpty = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Float(MinValue = 12,MaxValue = 15)]
        public float Fv
        {
            get { return _fv; }
            set { _fv = value; }
        }

        [DoubleAttribute(MinValue = 12, MaxValue = 15)]
        public double Dv
        {
            get { return _dv; }
            set { _dv = value; }
        }

        public List<XYY> XyyList
        {
            get { return _xyyList; }
            set { _xyyList = value; }
        }
    }
}
