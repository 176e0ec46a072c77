using System;
using LorriLio.Common.Application;

namespace LorriLio.ClientModel3
{    
    public class Converter
    {
        /// <summary>
        /// A string is first parsed with the current culture without group separators, then with
        /// the invariant culture, and last with the current culture and its group separators;
        /// when all fail, FormatException is thrown.
        /// </summary>
        public static double ToDouble(object obj)
        {
            double res;
            if (obj is string)
            {
                var strDouble = obj.ToString();
                // With a comma-decimal current culture, "1,5" gives 1.5 here; group separators are
                // not accepted in this first attempt, so "1.5" falls through to the invariant culture.
                if (!Double.TryParse(strDouble, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out res)
                    && !Double.TryParse(strDouble, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    res = Double.Parse(strDouble);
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
                if (!Decimal.TryParse(strDouble, System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out res)
                    && !Decimal.TryParse(strDouble, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    res = Decimal.Parse(strDouble);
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
