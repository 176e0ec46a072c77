using System;
using System.Threading.Tasks;
using LorriLio.Common.SyncLibrary;

namespace LorriLio.Common.DataAccessLayer
{
	/// <summary>
	/// Synchronization with the server and translation of the solution's strings.
	/// </summary>
	public interface IDal
	{
		string LastSyncError { get; }
		bool SyncIsActive { get; }
		string ResourceVersion { get; }

		/// <summary>
		/// The callback gets the outcome; onlyUpload sends local changes and takes nothing back.
		/// </summary>
		void PerformSync(string url, string username, string password, bool changedOnly, TimeSpan timeout, Action<bool> callback, bool onlyUpload, ISyncProgress syncProgress);
		Task PerformSyncAsync(string url, string username, string password, bool changedOnly, TimeSpan timeout, Action<bool> callback, bool onlyUpload, ISyncProgress syncProgress);
		Version GetServerConfigVersion(string url, string username, string password, TimeSpan timeout);
		void GetServerConfigVersionAsync(string url, string username, string password, TimeSpan timeout, Action<Version> callback);
		string TranslateString(string text);
	}
}
