/*
 * Turns user-entered text into the value of a given property and checks it against that property's
 * validation attributes, collecting the messages in one ValidationResult. Both Validate overloads
 * follow the same order. First, for float, double and decimal properties, ',' and '.' are
 * rewritten to the culture's decimal separator. Next, empty input returns a default early when an
 * IDefaultValue attribute allows it. Then the text is converted with the property type's
 * TypeConverter and passed to the Check method matching each attribute, whose own results are
 * merged by AddResult. The decimal separator and the conversion-message table are static, filled
 * once when the type initializes and only read afterwards.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Common;
using System.Collections.Generic;

namespace Validation
{
    /// <summary>
    /// Результат проверки свойства объекта или строки
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Null until the first non-null AddMessage; later messages are appended after a newline,
        /// so one string can carry several failures.
        /// </summary>
        private string _message;
        private object _value;

        /// <summary>
        /// Строка с описанием ошибки проверки. Если null - нет ошибок
        /// </summary>
        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Признак валидности результата
        /// </summary>
        public bool Valid
        {
            // Starts true through the field initializer further down and becomes false on any
            // non-null AddMessage or through the message constructor; the setter changes the flag
            // without touching Message.
            get { return _valid; }
            set { _valid = value; }
        }

        /// <summary>
        /// Конвертированное значение поля
        /// </summary>
        public object Value
        {
            // Set by Validate to the converted property value, or by a Check method to its own
            // parse; stays null when conversion fails and the result returns early.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public ValidationResult()
        {
        }

        /// <summary>
        /// Конструктор локальной ошибки с сообщением
        /// </summary>
        /// <param name="message">Сообщение</param>
        public ValidationResult(string message)
        {
            // A result built through this constructor is invalid even when message is null, unlike
            // AddMessage, which ignores null.
            _valid = false;
            _message = message;
        }

        /// <summary>
        /// Добавить запись об ошибке
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public void AddMessage(string format, params object[] args)
        {
            // A null format adds nothing and leaves Valid unchanged; AddResult depends on this, so
            // merging a child result whose Message is null keeps this result valid.
            if (format != null)
            {
                // Worked example: AddMessage("A") then AddMessage("Min {0}", 2) gives "A" +
                // Environment.NewLine + "Min 2".
                if (_message == null)
                    _message = "";
                else
                    _message += Environment.NewLine;

                // String.Format ignores arguments that have no matching placeholder, which is why
                // CheckString can pass flags that never appear in its texts.
                _message += String.Format(format, args);

                _valid = false;
            }
        }

        /// <summary>
        /// Добавление результата в текущий
        /// </summary>
        /// <param name="validationResult">Результат валидации</param>
        public void AddResult(ValidationResult validationResult)
        {
            // Only the text is merged: the child's Value is dropped and its Valid flag is not
            // read, so a child marked invalid without a message leaves this result valid.
            AddMessage(validationResult.Message);
        }

        /// <summary>
        /// Default true: a result to which no message is ever added reports success.
        /// </summary>
        private bool _valid = true;

        /// <summary>
        /// Returns the joined messages, or null when none were added.
        /// </summary>
        public override string ToString()
        {
            return _message;
        }
    }

    /// <summary>
    /// Класс проверки вводимых сообщений от пользователей или из внешних источников данных на валидность.
    /// </summary>
    public class Validator
    {       
        /// <summary>
        /// First character of the current culture's decimal separator, read once from whichever
        /// thread first touches Validator; a later culture change is not seen. For example ','
        /// under ru-RU and '.' under en-US.
        /// </summary>
        private static readonly char NumberDecimalSeparator = new List<char>(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()).GetRange(0,1)[0];

        /// <summary>
        /// Maps a property type to the message reported when its TypeConverter rejects the text;
        /// written only by the static constructor.
        /// </summary>
        private static Dictionary<Type, String> _typeConversionErrors;

        /// <summary>
        /// DateTime and DateTime? share one message; a type with no entry gets "Некорректные данные".
        /// </summary>
        static Validator()
        {
            _typeConversionErrors = new Dictionary<Type, string>();

            _typeConversionErrors.Add(typeof(DateTime), "Необходимо ввести дату в формате дд.мм.гггг");
            _typeConversionErrors.Add(typeof(DateTime?), "Необходимо ввести дату в формате дд.мм.гггг");
            // Types not listed here, such as short, long or string, have no conversion message of
            // their own.
            _typeConversionErrors.Add(typeof(int), "Необходимо ввести целое число");
            _typeConversionErrors.Add(typeof(float), "Необходимо ввести число");
            _typeConversionErrors.Add(typeof(double), "Необходимо ввести число");
            _typeConversionErrors.Add(typeof(decimal), "Необходимо ввести число");            
        }

        /// <summary>
        /// Проверить строку на валидность
        /// </summary>
        /// <param name="type">Тип объекта</param>
        /// <param name="propertyName">Имя свойства</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        public static ValidationResult Validate(Type type, string propertyName, string str)
        {
            // Starts valid with no message and a null Value.
            ValidationResult validationResult = new ValidationResult();
            // The property found here supplies both the target type for conversion and the
            // attributes read below.
            PropertyInfo pi = Reflector.GetProperty(type, propertyName);

            // Both ',' and '.' become the culture separator, so either mark is accepted: under ','
            // the text "12.5" becomes "12,5", and under '.' the text "12,5" becomes "12.5". Text
            // holding both marks ends up with two separators.
            if (pi.PropertyType == typeof(decimal) || pi.PropertyType == typeof(float) || pi.PropertyType == typeof(double))
            {
                str = str.Replace(',', NumberDecimalSeparator).Replace('.', NumberDecimalSeparator);
            }

            // Attributes are looked up on ReflectedType, the type through which the property was
            // obtained.
            object[] atts = Reflector.GetMemberAttributes<ValidationAttributeBase>(pi.ReflectedType, pi.Name).ToArray();

            // Only the first attribute is tested for IDefaultValue, and of the attribute classes
            // shown only DecimalAttribute implements it. With AllowEmpty, which is true by
            // default, empty text skips conversion and every check. Example: DecimalAttribute with
            // DefaultValueIfEmpty = 5 on a decimal property, input "" returns Value 5m and Valid
            // true.
            if (str == "" && atts.Length>0 && atts[0] is IDefaultValue)
            {
                IDefaultValue valAttr = atts[0] as IDefaultValue;

                if (valAttr != null && valAttr.AllowEmpty)
                {
                    // DefaultValueIfEmpty is a double, so ChangeType brings it to the property's
                    // own type before it is stored.
                    validationResult.Value = System.Convert.ChangeType(valAttr.DefaultValueIfEmpty, pi.PropertyType);
                    return validationResult;
                }
            }

            //Пытаемся сконвертировать строку в тип свойства, если не выходит - пишем сообещние - некорректные данные                          
            try
            {
                // ConvertFromString parses under the current culture, which is why the separator
                // rewrite above lets either decimal mark parse.
                validationResult.Value = TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromString(str);                
            }
            catch (Exception)
            {
                // Any converter exception lands here; the table message is used when the property
                // type has one, otherwise the generic text.
                validationResult.AddMessage(_typeConversionErrors.ContainsKey(pi.PropertyType) ? _typeConversionErrors[pi.PropertyType] : "Некорректные данные");
                // Returning here keeps the attribute checks from running on text that does not fit
                // the property type, and Value stays null.
                return validationResult;
            }

            // The type tests below match each attribute to at most one Check method. Every Check
            // gets the rewritten text rather than Value and parses it again with its own type.
            // Messages from all checks are merged, while Value keeps the converter's result.
            foreach (Attribute attr in atts)
            {
                var stringAttribute = attr as StringAttribute;

                if (stringAttribute != null)
                {
                    // Works on the rewritten text, so for a numeric property the lengths and
                    // character sets apply to the string with the culture separator.
                    validationResult.AddResult(CheckString(stringAttribute, str));
                    continue;
                }

                var floatAttribute = attr as FloatAttribute;
                if (floatAttribute != null)
                {
                    validationResult.AddResult(CheckFloat(floatAttribute, str));
                    continue;
                }

                var decimalAttribute = attr as DecimalAttribute;
                if (decimalAttribute != null)
                {
                    validationResult.AddResult(CheckDecimal(decimalAttribute, str));
                    continue;
                }

                var doubleAttribute = attr as DoubleAttribute;
                if (doubleAttribute != null)
                {
                    validationResult.AddResult(CheckDouble(doubleAttribute, str));
                    continue;
                }

                var shortAttribute = attr as ShortAttribute;
                if (shortAttribute != null)
                {
                    validationResult.AddResult(CheckShort(shortAttribute, str));
                    continue;
                }

                var intAttribute = attr as IntAttribute;
                if (intAttribute != null)
                {
                    validationResult.AddResult(CheckInt(intAttribute, str));
                    continue;
                }

                var longAttribute = attr as LongAttribute;
                if (longAttribute != null)
                {
                    validationResult.AddResult(CheckLong(longAttribute, str));
                    continue;
                }

                var dateAttribute = attr as DateAttribute;
                if (dateAttribute != null)
                {
                    // For a DateTime property the converter above has already parsed the text, so
                    // a parse failure shows the table message, not CheckDate's own.
                    validationResult.AddResult(CheckDate(dateAttribute, str));
                    continue;
                }
            }

            // Valid is still true here only when neither conversion nor any check added a message.
            return validationResult;
        }

        /// <summary>
        /// Проверить строку на валидность
        /// </summary>
        /// <param name="propertyDescriptor">Описание свойства</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        public static ValidationResult Validate(PropertyDescriptor propertyDescriptor, string str)
        {
            // Same flow as the overload above, but driven by a PropertyDescriptor, whose
            // Attributes hold every attribute on the property, not only validation ones; the type
            // tests below pass over the rest.
            ValidationResult validationResult = new ValidationResult();

            if (propertyDescriptor.PropertyType == typeof(decimal) || propertyDescriptor.PropertyType == typeof(float) || propertyDescriptor.PropertyType == typeof(double))
            {
                // Same separator rewrite as in the other overload.
                str = str.Replace(',', NumberDecimalSeparator).Replace('.', NumberDecimalSeparator);
            }
            
            AttributeCollection attrs=propertyDescriptor.Attributes;

            foreach (Attribute attr in attrs)
            {
                // Unlike the other overload, every attribute is scanned, and the first
                // IDefaultValue with AllowEmpty returns its default.
                if (str == "" && attr is IDefaultValue)
                {
                    IDefaultValue valAttr = attr as IDefaultValue;

                    if (valAttr != null && valAttr.AllowEmpty)
                    {
                        validationResult.Value = System.Convert.ChangeType(valAttr.DefaultValueIfEmpty, propertyDescriptor.PropertyType);
                        return validationResult;
                    }
                }
            }

            //Пытаемся сконвертировать строку в тип свойства, если не выходит - пишем сообещние - некорректные данные                          
            try
            {
                validationResult.Value = TypeDescriptor.GetConverter(propertyDescriptor.PropertyType).ConvertFromString(str);
            }
            catch (Exception)
            {
                // This overload indexes the table directly, so a property type with no entry, such
                // as short or long, raises KeyNotFoundException from inside the catch block
                // instead of adding a message.
                validationResult.AddMessage(_typeConversionErrors[propertyDescriptor.PropertyType]);
                return validationResult;
            }

            foreach (Attribute attr in attrs)
            {
                var stringAttribute = attr as StringAttribute;

                if (stringAttribute != null)
                {
                    validationResult.AddResult(CheckString(stringAttribute, str));
                    continue;
                }

                var floatAttribute = attr as FloatAttribute;
                if (floatAttribute != null)
                {
                    validationResult.AddResult(CheckFloat(floatAttribute, str));
                    continue;
                }

                var decimalAttribute = attr as DecimalAttribute;
                if (decimalAttribute != null)
                {
                    validationResult.AddResult(CheckDecimal(decimalAttribute, str));
                    continue;
                }

                var doubleAttribute = attr as DoubleAttribute;
                if (doubleAttribute != null)
                {
                    validationResult.AddResult(CheckDouble(doubleAttribute, str));
                    continue;
                }

                var shortAttribute = attr as ShortAttribute;
                if (shortAttribute != null)
                {
                    validationResult.AddResult(CheckShort(shortAttribute, str));
                    continue;
                }

                var intAttribute = attr as IntAttribute;
                if (intAttribute != null)
                {
                    validationResult.AddResult(CheckInt(intAttribute, str));
                    continue;
                }

                var longAttribute = attr as LongAttribute;
                if (longAttribute != null)
                {
                    validationResult.AddResult(CheckLong(longAttribute, str));
                    continue;
                }

                var dateAttribute = attr as DateAttribute;
                if (dateAttribute != null)
                {
                    validationResult.AddResult(CheckDate(dateAttribute, str));
                    continue;
                }
            }

            return validationResult;
        }

        /// <summary>
        /// Конвертирование строки в стандартный тип - дата, целое, дробное и т.п.
        /// </summary>
        /// <typeparam name="T">Возвращаемый тип</typeparam>
        /// <param name="str">Исходная строка</param>
        /// <returns></returns>
        private static T Convert<T>(string str)
        {
            // Parses with the TypeDescriptor converter for T under the current culture and casts
            // the boxed result; converter exceptions propagate, and each Check method wraps the
            // call in its own try.
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(str);
        }

        public static object Convert(string str, Type type)
        {
            // Non-generic form of the same conversion for callers that hold a Type at run time;
            // exceptions propagate unchanged.
            return TypeDescriptor.GetConverter(type).ConvertFromString(str);
        }
        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="stringAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckString(StringAttribute stringAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            // Kept because the character-set passes below strip characters out of str, and Value
            // must hold the text as entered.
            string originalText = str;

            //Пустые строки и те, которые разрешено оставлять пустыми - считаются успешно прошедшими проверку

            if (stringAttribute.AllowEmpty && str.Length == 0)
            {
                // Empty text with AllowEmpty passes at once, so MinLength and the character sets
                // never apply to it.
                vr.Value = originalText;
                return vr;
            }

            if (!stringAttribute.AllowEmpty && str.Length == 0)
            {
                // MaxLength is passed, but the text has no placeholder, so it is not shown.
                // Because of the else below, an empty required field gets only this message and
                // not the minimum-length one.
                vr.AddMessage("Поле является обязательным", stringAttribute.MaxLength); //Поле, оставленное пустым, но обязательное для заполнения
            }
            else if (str.Length < stringAttribute.MinLength)
            {
                vr.AddMessage("Минимальная длина поля {0}", stringAttribute.MinLength); //Строка меньше минимальной длины
            }

            // The attribute's MaxLength field starts at 0, so it must be set; otherwise any
            // non-empty text fails here. Example with XYY.Name (MinLength 2, MaxLength 10): "a"
            // gets the minimum message, a 12-character text gets the maximum one, and "abc" gets
            // neither.
            if (str.Length > stringAttribute.MaxLength)
            {
                vr.AddMessage("Максимальная длина поля {0}", stringAttribute.MaxLength); //Строка больше максимальной длины
            }

            if (stringAttribute.LatinOnly)
            {
                // Only upper-case A to Z are stripped; anything left, including lower case, spaces
                // and digits, fails. Example: "ABc" leaves "c" and adds the message.
                char[] chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    // The passes share str: each later character-set check sees only what earlier
                    // ones did not strip. With LatinOnly and Digit both set, "A1" fails LatinOnly,
                    // which leaves "1", but then passes Digit.
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только латинские буквы", stringAttribute.LatinOnly);
                }
            }

            if (stringAttribute.LatinDigit)
            {
                // Upper-case A to Z and ASCII digits; lower-case letters fail here too.
                char[] chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только латинские заглавные буквы и цифры", stringAttribute.LatinDigit);
                }
            }

            if (stringAttribute.Digit)
            {
                // ASCII 0 to 9 only, so signs, separators and spaces fail: "12 3" leaves " ".
                char[] chars = "1234567890".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только цифры", stringAttribute.Digit);
                }
            }

            if (stringAttribute.Alphabetic)
            {
                // Space plus Latin and Cyrillic letters in both cases, including Ё and ё; digits
                // and punctuation remain and fail.
                char[] chars = " ABCDEFGHIJKLMNOPQRSTUVWXYZАБВГДЕЁЖЗИЙКЛМНОПРСТУФХЦЧШЩЫЪЬЭЮЯabcdefghijklmnopqrstuvwxyzабвгдеёжзийклмнопрстуфхцчшщыъьэюя".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только символы алфавита", stringAttribute.Alphabetic);
                }
            }

            if (stringAttribute.RussianAndTire)
            {
                // Space, Cyrillic letters in both cases and the '-' at the end of the list; any
                // other character remains and fails.
                char[] chars = " АБВГДЕЁЖЗИЙКЛМНОПРСТУФХЦЧШЩЫЪЬЭЮЯабвгдеёжзийклмнопрстуфхцчшщыъьэюя-".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только кирилические символы и знак тире '-'", stringAttribute.RussianAndTire);
                }
            }

            if (stringAttribute.AllRussianAndDigit)
            {
                // Space, Cyrillic letters in both cases and ASCII digits; Latin letters remain and
                // fail.
                char[] chars = " АБВГДЕЁЖЗИЙКЛМНОПРСТУФХЦЧШЩЫЪЬЭЮЯабвгдеёжзийклмнопрстуфхцчшщыъьэюя1234567890".ToCharArray();

                for (int i = 0; i < chars.Length; i++)
                {
                    str = str.Replace(chars[i].ToString(), "");
                }

                if (str.Length != 0)
                {
                    vr.AddMessage("Допустипы только латинские символы и цифры", stringAttribute.AllRussianAndDigit);
                }
            }

            // Value is the text as entered, before any stripping.
            vr.Value = originalText;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="floatAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckFloat(FloatAttribute floatAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            float f = 0;
            try
            {
                // The text is parsed again here even though Validate already converted it, because
                // this check receives only the string.
                f = Convert<float>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                return vr;
            }

            // Runs only after a successful parse, so empty text that the converter rejects gets
            // the number message above instead.
            if (!floatAttribute.AllowEmpty && str.Length == 0)
            {
                vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
            }

            // Both bounds are inclusive. With XYY.Fv's range of 12 to 15, 11.5 gets the minimum
            // message, 12 and 15 pass, and 15.5 gets the maximum one.
            if (f < floatAttribute.MinValue)
            {
                vr.AddMessage("Минимальное значение = {0}", floatAttribute.MinValue); //Число меньше минимального значения
            }

            if (f > floatAttribute.MaxValue)
            {
                vr.AddMessage("Максимальное значение = {0}", floatAttribute.MaxValue); //Число больше максимального значения
            }

            // Value is set even when a bound message was added, so its presence alone does not
            // mean success.
            vr.Value = f;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="doubleAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckDouble(DoubleAttribute doubleAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            double d = 0;
            try
            {
                d = Convert<double>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                return vr;
            }

            if (!doubleAttribute.AllowEmpty && str.Length == 0)
            {
                vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
            }

            // DoubleAttribute's defaults are float.MinValue and float.MaxValue, so without
            // explicit bounds a double beyond about ±3.4e38 still gets a bound message.
            if (d < doubleAttribute.MinValue)
            {
                vr.AddMessage("Минимальное значение = {0}", doubleAttribute.MinValue); //Число меньше минимального значения
            }

            if (d > doubleAttribute.MaxValue)
            {
                vr.AddMessage("Максимальное значение = {0}", doubleAttribute.MaxValue); //Число больше максимального значения
            }

            vr.Value = d;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="decimalAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckDecimal(DecimalAttribute decimalAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            double d = 0;

            if (str == "" && decimalAttribute.AllowEmpty)
            {
                // Empty text with AllowEmpty, true by default, takes the attribute's default and
                // skips every bound check.
                d = decimalAttribute.DefaultValueIfEmpty;
            }
            else
            {
                try
                {
                    d = Convert<double>(str);
                }
                catch (Exception)
                {
                    vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                    return vr;
                }

                if (!decimalAttribute.AllowEmpty && str.Length == 0)
                {
                    vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
                }

                // Inclusive bounds; the defaults, decimal.MinValue and decimal.MaxValue read as
                // doubles, are about ±7.9e28.
                if (d < decimalAttribute.MinValue)
                {
                    vr.AddMessage("Минимальное значение = {0}", decimalAttribute.MinValue); //Число меньше минимального значения
                }

                if (d > decimalAttribute.MaxValue)
                {
                    vr.AddMessage("Максимальное значение = {0}", decimalAttribute.MaxValue); //Число больше максимального значения
                }
            }

            // Convert.ToDecimal from a double keeps at most 15 significant digits and throws
            // OverflowException for values beyond the decimal range; that exception is not caught
            // in this method.
            vr.Value = System.Convert.ToDecimal(d);
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="shortAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckShort(ShortAttribute shortAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            short sh = 0;
            try
            {
                // Int16 parse: text outside the short range, such as "40000", fails conversion and
                // gets the number message rather than the maximum one.
                sh = Convert<Int16>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                return vr;
            }

            if (!shortAttribute.AllowEmpty && str.Length == 0)
            {
                vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
            }

            // Inclusive bounds; with the defaults short.MinValue and short.MaxValue, any value
            // that parsed passes.
            if (sh < shortAttribute.MinValue)
            {
                vr.AddMessage("Минимальное значение = {0}", shortAttribute.MinValue); //Число меньше минимального значения
            }

            if (sh > shortAttribute.MaxValue)
            {
                vr.AddMessage("Максимальное значение = {0}", shortAttribute.MaxValue); //Число больше максимального значения
            }

            vr.Value = sh;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="intAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckInt(IntAttribute intAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            int i = 0;
            try
            {
                // Integer properties get no separator rewrite, so a fraction such as "1.5" or an
                // out-of-range value fails here with the number message, not a bound message.
                i = Convert<int>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                return vr;
            }

            if (!intAttribute.AllowEmpty && str.Length == 0)
            {
                vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
            }

            if (i < intAttribute.MinValue)
            {
                vr.AddMessage("Минимальное значение = {0}", intAttribute.MinValue); //Число меньше минимального значения
            }

            if (i > intAttribute.MaxValue)
            {
                vr.AddMessage("Максимальное значение = {0}", intAttribute.MaxValue); //Число больше максимального значения
            }

            vr.Value = i;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="longAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckLong(LongAttribute longAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            long l = 0;
            try
            {
                // Same as CheckInt with the 64-bit range: "9223372036854775808" fails parsing
                // instead of reaching the MaxValue test.
                l = Convert<long>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести число"); //Ошибка при конвертировании строки в число
                return vr;
            }

            if (!longAttribute.AllowEmpty && str.Length == 0)
            {
                vr.AddMessage("Поле является обязательным"); //Поле, оставленное пустым, но обязательное для заполнения
            }

            if (l < longAttribute.MinValue)
            {
                vr.AddMessage("Минимальное значение = {0}", longAttribute.MinValue); //Число меньше минимального значения
            }

            if (l > longAttribute.MaxValue)
            {
                vr.AddMessage("Максимальное значение = {0}", longAttribute.MaxValue); //Число больше максимального значения
            }

            vr.Value = l;
            return vr;
        }

        /// <summary>
        /// Проверка строки по параметрам, указанным в атрибуте свойства
        /// </summary>
        /// <param name="dateAttribute">Параметрв проверки строки</param>
        /// <param name="str">Проверяемая строка</param>
        /// <returns>Результат</returns>
        private static ValidationResult CheckDate(DateAttribute dateAttribute, string str)
        {
            ValidationResult vr = new ValidationResult();

            DateTime dt;
            try
            {
                // Parses under the current culture; this method has no empty-text test, so
                // anything the converter rejects gets the date message.
                dt = Convert<DateTime>(str);
            }
            catch (Exception)
            {
                vr.AddMessage("Необходимо ввести дату"); //Ошибка при конвертировании строки в дату
                return vr;
            }

            // DateAttribute's default bounds from its field initializers apply unless MinDate or
            // MaxDate are set; both are inclusive, and DateTime comparison looks only at ticks,
            // not at Kind.
            if (dt < dateAttribute.MinDate)
            {
                vr.AddMessage("Минимальное значение = {0}", dateAttribute.MinDate); //Дата меньше минимальной
            }

            if (dt > dateAttribute.MaxDate)
            {
                vr.AddMessage("Максимальное значение = {0}", dateAttribute.MaxDate); //Дата больше максимальной
            }

            vr.Value = dt;
            return vr;
        }
    }
}
