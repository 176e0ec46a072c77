namespace LorriLio.Log
{
    public static class Logger
    {
        public static void Error(string category, string template, params object[] args)
        {
            LorriLio.Application.Log.LogManager.Logger.Error(category, args.Length == 0 ? template : string.Format(template, args));
        }
    }
}
