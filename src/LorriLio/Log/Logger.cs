using System;
using System.Text.RegularExpressions;

namespace LorriLio.Log
{
    public static class Logger
    {
        /// <summary>
        /// The template's holes ({0}, or a name such as {error}) take the arguments in order.
        /// </summary>
        public static void Error(string category, string template, params object[] args)
        {
            var i = 0;
            LorriLio.Application.Log.LogManager.Logger.Error(category, Regex.Replace(template, @"\{[^{}]+\}", m => i < args.Length ? Convert.ToString(args[i++]) : m.Value));
        }
    }
}
