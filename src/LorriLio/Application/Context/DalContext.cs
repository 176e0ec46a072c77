using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using LorriLio.Application.DataAccessLayer;
using LorriLio.Common.DataAccessLayer;
using LorriLio.Common.Solution;
using LorriLio.Common.SyncLibrary;

namespace LorriLio.Application.Context
{
    /// <summary>
    /// Makes the solution's data access layer; its translations are the solution's
    /// Translation.&lt;language&gt;.txt resources (lines of key, tab, value).
    /// </summary>
    public class DalContext : IDalContext
    {
        private readonly ISolutionManager solution;

        public DalContext(ISolutionManager solution)
        {
            this.solution = solution;
        }

        public IDal CreateDal(IOfflineContext context, string appName, string language, string userName, string userPassword, string configName,
            string configVersion, IDictionary<string, string> deviceInfo, Action<int, int> progress)
        {
            return new Dal(context.CacheController, this.Translation(language), this.Translation("en"), configVersion);
        }

        /// <summary>
        /// Throws WebException when the service does not answer, or answers with an error.
        /// </summary>
        public void Ping(string serviceUrl)
        {
            using (WebRequest.Create(serviceUrl).GetResponse())
            {
            }
        }

        /// <summary>
        /// Lines without exactly a key and a value are skipped; the first of a key's lines counts.
        /// </summary>
        private Dictionary<string, string> Translation(string language)
        {
            var result = new Dictionary<string, string>();
            try
            {
                using (var reader = new StreamReader(this.solution.GetResourceStream("Translation." + language + ".txt")))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var parts = line.Trim().Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length == 2 && !result.ContainsKey(parts[0]))
                            result.Add(parts[0], parts[1]);
                    }
                }
            }
            catch (FileNotFoundException)
            {
            }
            return result;
        }
    }
}
