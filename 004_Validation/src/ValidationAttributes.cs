using System;

namespace Validation
{
    /// <summary>
    /// Атрибут для проверки float
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class FloatAttribute : ValidationAttributeBase
    {
        /// <summary>
        /// With the default bounds covering every float value, only the required check can fail for
        /// numbers that parse.
        /// </summary>
        private float _minValue = float.MinValue;
        private float _maxValue = float.MaxValue;

        /// <summary>
        /// Empty input counts as allowed unless it is turned off.
        /// </summary>
        private bool _allowEmpty = true;
        private float _defaultValueIfEmpty;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public float MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public float MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public float DefaultValueIfEmpty
        {
            get
            {
                return _defaultValueIfEmpty;
            }
            set
            {
                _defaultValueIfEmpty = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки double
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class DoubleAttribute : ValidationAttributeBase
    {
        /// <summary>
        /// The double bounds default to the float range, so doubles beyond about ±3.4e38 are out of
        /// range by default.
        /// </summary>
        private double _minValue = float.MinValue;
        private double _maxValue = float.MaxValue;

        private bool _allowEmpty = true;

        private double _defaultValueIfEmpty;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public double MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public double DefaultValueIfEmpty
        {
            get
            {
                return _defaultValueIfEmpty;
            }
            set
            {
                _defaultValueIfEmpty = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки decimal
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class DecimalAttribute : ValidationAttributeBase, IDefaultValue
    {
        /// <summary>
        /// Stored as decimal but read and written as double, so setting a value outside the decimal
        /// range throws OverflowException.
        /// </summary>
        private decimal _minValue = decimal.MinValue;
        private decimal _maxValue = decimal.MaxValue;

        private bool _allowEmpty = true;
 
        /// <summary>
        /// Implements IDefaultValue, which lets Validate apply this default when the input is
        /// empty.
        /// </summary>
        private decimal _defaultValueIfEmpty;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public double MinValue
        {
            get
            {
                return Convert.ToDouble(_minValue);
            }
            set
            {
                _minValue = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public double MaxValue
        {
            get
            {
                return Convert.ToDouble(_maxValue);
            }
            set
            {
                _maxValue = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public double DefaultValueIfEmpty
        {
            get
            {
                return Convert.ToDouble(_defaultValueIfEmpty);
            }
            set
            {
                _defaultValueIfEmpty = Convert.ToDecimal(value);
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки DateTime
    /// </summary>
    public class DateAttribute : ValidationAttributeBase
    {
        /// <summary>
        /// Default range runs from 1800-01-01 to 9999-01-01.
        /// </summary>
        private DateTime _minDate = new DateTime(1800, 1, 1);
        private DateTime _maxDate = new DateTime(9999, 1, 1);

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public DateTime MinDate
        {
            get
            {
                return _minDate;
            }
            set
            {
                _minDate = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public DateTime MaxDate
        {
            get
            {
                return _maxDate;
            }
            set
            {
                _maxDate = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки строк
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class StringAttribute : ValidationAttributeBase
    {
        private int _minLength = 0;
        /// <summary>
        /// Defaults to 0, so MaxLength must be set for a non-empty string to pass.
        /// </summary>
        private int _maxLength;
        private bool _allowEmpty = true;

        /// <summary>
        /// CheckString does not read this value.
        /// </summary>
        private string _regexp = null;

        private bool _latinOnly = false;
        private bool _latinDigit = false;
        private bool _digit = false;
        private bool _alphabetic = false;
        private bool _russianAndTire = false;
        private bool _allRussianAndDigit = false;

        /// <summary>
        /// Минимальная длина строки
        /// </summary>
        public int MinLength
        {
            get
            {
                return _minLength;
            }
            set
            {
                _minLength = value;
            }
        }

        /// <summary>
        /// Максимальная длина строки
        /// </summary>
        public int MaxLength
        {
            get
            {
                return _maxLength;
            }
            set
            {
                _maxLength = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять строку пустой
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Строка в формате регулярного выражения, которой должна соответствовать проверяемая строка
        /// </summary>
        public string Regexp
        {
            get
            {
                return _regexp;
            }
            set
            {
                _regexp = value;
            }
        }

        /// <summary>
        /// Разрешить использовать только символы латинского алфавита
        /// </summary>
        public bool LatinOnly
        {
            get
            {
                return _latinOnly;
            }
            set
            {
                _latinOnly = value;
            }
        }

        /// <summary>
        /// Разрешить использовать только символы латинского алфавита и цифры
        /// </summary>
        public bool LatinDigit
        {
            get
            {
                return _latinDigit;
            }
            set
            {
                _latinDigit = value;
            }
        }

        /// <summary>
        /// Разрешить использовать только цифры
        /// </summary>
        public bool Digit
        {
            get
            {
                return _digit;
            }
            set
            {
                _digit = value;
            }
        }

        /// <summary>
        ///  Разрешить использовать только буквенные символы c пробелами
        /// </summary>
        public bool Alphabetic
        {
            get
            {
                return _alphabetic;
            }
            set
            {
                _alphabetic = value;
            }
        }

        /// <summary>
        /// Разрешить кирилические символы и дефис
        /// </summary>
        public bool RussianAndTire
        {
            get
            {
                return _russianAndTire;
            }
            set
            {
                _russianAndTire = value;
            }
        }

        /// <summary>
        /// Разрешить только кирилические символы и цифры
        /// </summary>
        public bool AllRussianAndDigit
        {
            get
            {
                return _allRussianAndDigit;
            }
            set
            {
                _allRussianAndDigit = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки int
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class IntAttribute : ValidationAttributeBase
    {
        private int _minValue = int.MinValue;
        private int _maxValue = int.MaxValue;

        private bool _allowEmpty = true;
        /// <summary>
        /// A bool flag and not a value; these types do not implement IDefaultValue, so Validate
        /// never reads it.
        /// </summary>
        private bool _defaultValueIfEmpty = true;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public int MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public int MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public bool DefaultValueIfEmpty
        {
            get
            {
                return _defaultValueIfEmpty;
            }
            set
            {
                _defaultValueIfEmpty = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки long
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class LongAttribute : ValidationAttributeBase
    {
        private long _minValue = long.MinValue;
        private long _maxValue = long.MaxValue;

        private bool _allowEmpty = true;
        private bool _defaultValueIfEmpty = true;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public long MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public long MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public bool DefaultValueIfEmpty
        {
            get
            {
                return _defaultValueIfEmpty;
            }
            set
            {
                _defaultValueIfEmpty = value;
            }
        }
    }

    /// <summary>
    /// Атрибут для проверки short
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    [Serializable]
    public class ShortAttribute : ValidationAttributeBase
    {
        private short _minValue = short.MinValue;
        private short _maxValue = short.MaxValue;

        private bool _allowEmpty = true;
        private bool _defaultValueIfEmpty = true;

        /// <summary>
        /// Минимальное значение
        /// </summary>
        public short MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// Максимальное значение
        /// </summary>
        public short MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Разрешить оставлять пустым
        /// </summary>
        public bool AllowEmpty
        {
            get
            {
                return _allowEmpty;
            }
            set
            {
                _allowEmpty = value;
            }
        }

        /// <summary>
        /// Значение, которое будет подставлено в свойство, если оно не заполнено
        /// </summary>
        public bool DefaultValueIfEmpty
        {
            get
            {
                return _defaultValueIfEmpty;
            }
            set
            {
                _defaultValueIfEmpty = value;
            }
        }
    }

    /// <summary>
    /// Marks attributes that have a default for empty input; the default is double and is changed
    /// to the property type in Validate.
    /// </summary>
    interface IDefaultValue
    {
        double DefaultValueIfEmpty { get; set; }
        bool AllowEmpty { get; set; }
    }
}
