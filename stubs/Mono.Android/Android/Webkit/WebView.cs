// Stand-in for android.webkit.WebView: a URL is really fetched (http(s) with HttpClient, file:// from disk) and
// its text kept; nothing is rendered and no script runs: EvaluateJavascript only records the script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Webkit
{
	public enum ClientError { Unknown = -1, HostLookup = -2, Connect = -6, Io = -7, Timeout = -8, FileNotFound = -14 }

	public class WebView : View
	{
		static readonly HttpClient http = new HttpClient ();
		WebViewClient client;

		public WebView (Context context) : base (context) { }

		public string Url { get; private set; }
		public WebSettings Settings { get; } = new WebSettings ();

		/// <summary>Stand-in hook: the text of the page last loaded (null while it loads or when it failed).</summary>
		public string PageContent { get; private set; }

		/// <summary>Stand-in hook: the scripts given to EvaluateJavascript, in order.</summary>
		public List<string> EvaluatedScripts { get; } = new List<string> ();

		public void SetWebViewClient (WebViewClient client) => this.client = client;

		/// <summary>Loads in the background; OnPageFinished (or OnReceivedError) comes on the main thread.</summary>
		public void LoadUrl (string url)
		{
			Url = url;
			PageContent = null;
			Task.Run (async () => {
				try {
					var uri = new Uri (url);
					var text = uri.IsFile ? File.ReadAllText (uri.LocalPath) : await http.GetStringAsync (uri);
					Looper.MainLooper.Enqueue (() => { if (Url != url) return; PageContent = text; client?.OnPageFinished (this, url); }, 0);
				} catch (Exception e) when (e is HttpRequestException || e is IOException || e is UriFormatException) {
					var error = e is FileNotFoundException || e is DirectoryNotFoundException ? ClientError.FileNotFound : e is UriFormatException ? ClientError.Unknown : ClientError.Connect;
					Looper.MainLooper.Enqueue (() => client?.OnReceivedError (this, error, e.Message, url), 0);
				}
			});
		}

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl ?? "about:blank";
			PageContent = data;
			var url = Url;
			Looper.MainLooper.Enqueue (() => client?.OnPageFinished (this, url), 0);
		}

		/// <summary>The callback gets "null", what Android gives for a script with no result.</summary>
		public void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			lock (EvaluatedScripts) EvaluatedScripts.Add (script);
			if (resultCallback != null) Looper.MainLooper.Enqueue (() => resultCallback.OnReceiveValue (new Java.Lang.String ("null")), 0);
		}
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual void OnReceivedError (WebView view, ClientError errorCode, string description, string failingUrl) { }
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
	}

	public interface IValueCallback : Android.Runtime.IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}
}
