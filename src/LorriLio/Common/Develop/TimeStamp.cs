namespace LorriLio.Common.Develop
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Measures named spans of work and writes "name: N ms" through Write while Enabled is set.
    /// </summary>
    public static class TimeStamp
    {
        #region Fields

        private static readonly Dictionary<string, Stopwatch> started = new Dictionary<string, Stopwatch>();

        #endregion

        #region Public Properties

        public static bool Enabled { get; set; }

        #endregion

        #region Public Events

        public static event Action<string> Write;

        #endregion

        #region Public Methods and Operators

        public static void Start(string name)
        {
            if (!Enabled)
            {
                return;
            }

            lock (started)
            {
                started[name] = Stopwatch.StartNew();
            }
        }

        /// <summary>
        /// Writes the time since Start of the same name; nothing when it was not started.
        /// </summary>
        public static void Log(string name)
        {
            Stopwatch watch;
            lock (started)
            {
                if (!Enabled || !started.TryGetValue(name, out watch))
                {
                    return;
                }

                started.Remove(name);
            }

            Write?.Invoke(string.Format("{0}: {1} ms", name, watch.ElapsedMilliseconds));
        }

        #endregion
    }
}
