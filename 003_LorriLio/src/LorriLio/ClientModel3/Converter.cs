using System;
using LorriLio.Common.Application;

namespace LorriLio.ClientModel3
{    
    public class Converter
    {
        /// <summary>
        /// A string is first parsed with the current culture and then, if that fails, with the
        /// invariant culture; when both fail, FormatException is thrown.
        /// </summary>
        public static double ToDouble(object obj)
        {
            double res;
            if (obj is string)
            {
                var strDouble = obj.ToString();
                // With a comma-decimal current culture, "1,5" gives 1.5 here; "1.5" may also parse
                // under that culture and produce a different value before the invariant fallback
                // is ever tried.
                if (!Double.TryParse(strDouble, out res))
                {
                    res = Double.Parse(strDouble, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            else
            {
                try
                {
                    res = Convert.ToDouble(obj);
                }
                catch
                {
                    res = Convert.ToDouble(obj, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return res;

        }

        public static decimal ToDecimal(object obj)
        {
            decimal res;
            if (obj is string)
            {
                string strDouble = obj.ToString();
                if (!Decimal.TryParse(strDouble, out res))
                {
                    res = Decimal.Parse(strDouble, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            else
            {
                try
                {
                    res = Convert.ToDecimal(obj);
                }
                catch
                {
                    res = Convert.ToDecimal(obj, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            return res;
        }

        public static String ToString(Object obj)
        {
            return Convert.ToString(obj);
            
        }    
    }
}
