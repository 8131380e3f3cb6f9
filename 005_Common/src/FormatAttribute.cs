using System;

namespace Common
{
    /// <summary>Display format of a property, such as "F2"; the stored value is not rounded.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FormatAttribute : Attribute
    {
        public FormatAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; private set; }
    }
}
