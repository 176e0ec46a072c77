/*
 * Rewrites a URL's scheme to http or https. A port of 443 or 80 is swapped to the new scheme's
 * default; any other port, such as 8080, is kept.
 */
using System;

namespace LorriLio.Common.Utils
{
    public static class WebHelper
    {
        public static string ToCurrentScheme(this string url, bool httpsDisabled)
        {
            // Throws UriFormatException if url cannot be parsed.
            var uriBuilder = new UriBuilder(url);

            uriBuilder.Scheme = httpsDisabled ? "http" : "https";

            if (httpsDisabled && uriBuilder.Port == 443)
            {
                uriBuilder.Port = 80;
            }
            else if (!httpsDisabled && uriBuilder.Port == 80)
            {
                uriBuilder.Port = 443;
            }

            return uriBuilder.ToString();
        }
    }
}
