/*
 * Data access factory contract: CreateDal builds an IDal from an offline context, app, user,
 * configuration and device details plus a progress callback; Ping takes a service URL.
 */
using System;
using System.Collections.Generic;
using LorriLio.Common.SyncLibrary;

namespace LorriLio.Common.DataAccessLayer
{
	public interface IDalContext
	{
        IDal CreateDal(IOfflineContext context, string appName, string language, string userName, string userPassword, string configName,
		    string configVersion, IDictionary<string, string> deviceInfo, Action<int, int> progress);
        void Ping(string serviceUrl);
	}
}
