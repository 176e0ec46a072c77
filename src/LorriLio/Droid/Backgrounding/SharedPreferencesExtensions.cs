/*
 * Stores DateTime values in shared preferences as invariant round-trip ("o") strings and reads
 * them back, so whatever PutDateTime writes can be parsed again by GetDateTime.
 */
using System;
using System.Globalization;
using Android.Content;

namespace LorriLio.Droid.Backgrounding
{
    internal static class SharedPreferencesExtensions
    {
        /// <summary>
        /// A missing, blank or unparseable entry yields defValue rather than throwing.
        /// </summary>
        public static DateTime GetDateTime(this ISharedPreferences sharedPrefernces, string key, DateTime defValue)
        {
            DateTime result = defValue;
            string stringDt = sharedPrefernces.GetString(key, null);
            if (!string.IsNullOrWhiteSpace(stringDt))
            {
                DateTime dt;
                if (DateTime.TryParseExact(stringDt, "o", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                {
                    result = dt;
                }
            }
            return result;
        }

        public static ISharedPreferencesEditor PutDateTime(this ISharedPreferencesEditor editor, string key, DateTime value)
        {
            return editor.PutString(key, value.ToString("o", CultureInfo.InvariantCulture));
        }
    }
}
