using System;
using System.ComponentModel;

namespace Common.Utils
{
    public static class StringUtils
    {
        private static readonly string[] Ones =
        {
            "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven",
            "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
        };

        private static readonly string[] Tens =
            { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>The amount in English words; cents as a fraction: 12.5 is "Twelve and 50/100".</summary>
        public static string NumberToWords(decimal number)
        {
            decimal whole = Math.Truncate(number);
            int cents = (int)Math.Round(Math.Abs(number - whole) * 100);
            string words = Words((long)whole);
            return cents == 0 ? words : words + " and " + cents.ToString("00") + "/100";
        }

        public static string NumberToWords(int number)
        {
            return Words(number);
        }

        private static string Words(long number)
        {
            if (number < 0) return "Minus " + Words(-number);
            if (number < 20) return Ones[number];
            if (number < 100) return Tens[number / 10] + (number % 10 > 0 ? " " + Ones[number % 10] : "");
            if (number < 1000) return Part(number, 100, "Hundred");
            if (number < 1000000) return Part(number, 1000, "Thousand");
            if (number < 1000000000) return Part(number, 1000000, "Million");
            return Part(number, 1000000000, "Billion");
        }

        private static string Part(long number, long unit, string name)
        {
            return Words(number / unit) + " " + name + (number % unit > 0 ? " " + Words(number % unit) : "");
        }
    }

    public static class EnumHelper
    {
        /// <summary>The [Description] text of the enum value, else its name.</summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            if (field == null) return value.ToString();
            var description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }
    }
}
