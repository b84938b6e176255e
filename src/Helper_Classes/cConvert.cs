/*
 * Turns loosely typed values, such as database fields, into bool, decimal, int, Int64 and string,
 * catching conversion errors instead of throwing. The Var forms return null where the plain forms
 * return 0.
 */
using System;

namespace FranchiseLens.Helper_Classes
{
    /// <summary>
    /// Conversions that never throw: null, DBNull, empty and unreadable values give 0, false or
    /// null.
    /// </summary>
    public class cConvert
    {
        private static bool isEmpty(object value)
        {
            // Whitespace-only text counts as empty, the same as null and DBNull.
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        public static bool ToBool(object value)
        {
            if (isEmpty(value)) return false;
            if (value is bool) return (bool)value;
            string text = value.ToString().Trim();
            bool result;
            // Accepts "true" or "false" in any letter case.
            if (bool.TryParse(text, out result)) return result;
            decimal number;
            // Numeric text gives true when it is nonzero: "2" gives true and "0" gives false. Any
            // other text gives false.
            if (decimal.TryParse(text, out number)) return number != 0;
            return false;
        }

        public static decimal ToDecimal(object value)
        {
            Nullable<decimal> result = ToDecimalVar(value);
            return result ?? 0;
        }

        public static Nullable<decimal> ToDecimalVar(object value)
        {
            if (isEmpty(value)) return null;
            try
            {
                // Unreadable text and out-of-range values throw here and come back as null.
                return Convert.ToDecimal(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fractions are rounded to the nearest whole number, as Convert does.
        /// </summary>
        public static int ToInt(object value)
        {
            if (isEmpty(value)) return 0;
            try
            {
                // Convert rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. Values beyond the
                // Int32 range give 0.
                return Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
        }

        public static Int64 ToInt64(object value)
        {
            return ToInt64Var(value) ?? 0;
        }

        public static Nullable<Int64> ToInt64Var(object value)
        {
            if (isEmpty(value)) return null;
            try
            {
                return Convert.ToInt64(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null gives ""; a bool gives "true" or "false", the items of the filter's Inactive combo.
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // Gives lowercase text, unlike bool.ToString, which gives "True".
            if (value is bool) return (bool)value ? "true" : "false";
            return Convert.ToString(value);
        }

        public static string ToTimeLogging(DateTime startTime, string comment)
        {
            // Only swaps the argument order for cString.ToTimeDuration.
            return cString.ToTimeDuration(comment, startTime);
        }
    }
}
