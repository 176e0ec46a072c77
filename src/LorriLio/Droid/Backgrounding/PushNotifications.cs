/*
 * Registers the device for push notifications and delivers the messages that arrive. It first
 * fetches a Google project id from the server, registers with GCM, and posts the token to the
 * server when GCM reports it. It also unregisters and sends XML messages to recipient ids.
 * Incoming messages go to the app context when bound; otherwise they are shown as local
 * notifications, translated through a per-language dictionary read from solution.zip in the
 * personal folder. Context must be set first, because setting it builds the notification provider
 * and translations that the GCM calls need. Credentials and server URL are kept in fields that
 * CreateRequest reuses for every request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using LorriLio.Common.Utils;
using LorriLio.Droid.Application;
using LorriLio.Droid.PushNotifications;
using LorriLio.Droid.Providers;
using Gcm.Client;
using LorriLio.Application.Exceptions;

namespace LorriLio.Droid.Backgrounding
{
    internal class PushNotifications
    {
        #region fields

        private string _serverUrl;
        private string _userId;
        private string _password;
        /// <summary>
        /// Set only by InitializePushService, so Unregister builds its URL from the id given to the
        /// last initialization.
        /// </summary>
        private string _deviceId;
        private string _appName;

        private Context _context;
        private AndroidApplicationContext _appContext;
        private LocalNotificationProvider _localNotification;
        /// <summary>
        /// Stays null until solution.zip exists and a translation file is parsed; TranslateByKey
        /// copes with null.
        /// </summary>
        private Dictionary<string, string> _translationDictionary;

        #endregion

        #region properties

        public Context Context
        {
            get { return _context; }
            set
            {
                // Assigned before the lines below because LoadTranslationDictionary reads
                // _context.
                _context = value;
                var info = _context.ApplicationInfo;
                _appName = info.LoadLabel(Context.PackageManager);
                _localNotification = new LocalNotificationProvider(value);
                LoadTranslationDictionary();
            }
        }

        /// <summary>
        /// Chooses where OnMessage delivers messages and whether SendToken reports errors to the
        /// app context.
        /// </summary>
        public bool IsBinded { get; set; }

        /// <summary>
        /// Becomes true only in SendToken, once GCM has reported a token. It is reset by
        /// InitializePushService, a failed token post and a successful Unregister, and PushMessage
        /// refuses while it is false.
        /// </summary>
        public bool IsInitialized { get; private set; }

        #endregion

        #region ctor

        public PushNotifications()
        {
            IsInitialized = false;
            // OnMessage uses _localNotification, so Context must be set before the first message
            // arrives.
            GcmService.OnMessageRecieved += OnMessage;
        }

        #endregion region

        #region public methods

        /// <summary>
        /// Returning true means GCM registration was started, not that it finished; completion
        /// shows up later through SendToken and IsInitialized.
        /// </summary>
        public bool InitializePushService(AndroidApplicationContext appContext, string serverUrl, string userId, string password, string deviceId)
        {
            // Retried here because the dictionary is still null if solution.zip was absent when
            // Context was set.
            if (_translationDictionary == null)
            {
                LoadTranslationDictionary(); // if user cal push to quick
            }

            bool result = true;

            _serverUrl = serverUrl;
            _userId = userId;
            _password = password;
            _deviceId = deviceId;

            _appContext = appContext;
            IsInitialized = false;

            try
            {
                string projectId;
                // Only a URL given as plain http may fall back to HTTP on a WebException; any other
                // URL, https or without a scheme, is tried over HTTPS alone.
                bool httpsOnly = serverUrl == null ||
                    !serverUrl.StartsWith(Uri.UriSchemeHttp + "://", StringComparison.OrdinalIgnoreCase);
                // GetGoogleProjectId rethrows a WebException only when it carries no response. A
                // connection failure on an http URL therefore retries with the other scheme, while
                // a server error body arrives as NonFatalException and falls to the outer catch.
                try // register HTTPS
                {
                    _serverUrl = WebHelper.ToCurrentScheme(serverUrl, false);
                    projectId = GetGoogleProjectId();
                }
                catch (WebException) when (!httpsOnly) // register HTTP
                {
                    _serverUrl = WebHelper.ToCurrentScheme(serverUrl, true);
                    projectId = GetGoogleProjectId();
                }

                // Any previous GCM registration is dropped and SenderIds set before Register, so
                // GCM uses the project id just fetched.
                GcmClient.UnRegister(Context);
                GcmBroadcastReceiver.SenderIds = new[] { projectId };
                GcmService.OnServiceRegistered += SendToken;
                GcmClient.Register(Context, GcmBroadcastReceiver.SenderIds);
            }
            catch (Exception)
            {
                // Any failure lands here, including a NonFatalException carrying the server's
                // error text, and the method returns false.
                result = IsInitialized = false;
            }

            return result;
        }

        public void Unregister(string serverUrl, string userId, string password)
        {
            _serverUrl = serverUrl;
            _userId = userId;
            _password = password;

            GcmClient.CheckDevice(Context);
            GcmClient.CheckManifest(Context);

            // GCM is unregistered before the server is told, so the device leaves GCM even if the
            // POST below fails.
            GcmClient.UnRegister(Context);

            HttpWebRequest request = CreateRequest(string.Format("/push/unregister/{0}", _deviceId));
            request.Method = "POST";
            request.ContentLength = 0;

            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    sr.ReadToEnd();
                }

                response.Close();
            }
            catch (WebException e)
            {
                // On a failed POST the method returns early and IsInitialized keeps its value.
                return;
            }

            IsInitialized = false;
        }

        public bool PushMessage(string message, string additionalInfo, IEnumerable<string> recipientsIds)
        {
            if (!IsInitialized)
            {
                // Always false here, so no request is sent before SendToken has run.
                return IsInitialized;
            }

            HttpWebRequest request = CreateRequest("/push/sendmessage");
            request.Method = "POST";
            // Example: recipients "1","2" give
            // "<Recipients>1</Recipients><Recipients>2</Recipients>"; an empty sequence adds no
            // elements.
            string recipients = recipientsIds.Aggregate(string.Empty,
                (res, elem) => res + string.Format("<Recipients>{0}</Recipients>", elem));
            
            // Message and additional info are XML-escaped before being inserted into the body.
            string data = string.Format("<Message><Data>{0}</Data><AdditionalInfo>{1}</AdditionalInfo>{2}</Message>",
                   SecurityElement.Escape(message), SecurityElement.Escape(additionalInfo), recipients);
            byte[] sdata = Encoding.UTF8.GetBytes(data);
            // The length is counted in UTF-8 bytes, not characters, so non-ASCII text is sized
            // correctly.
            request.ContentLength = sdata.Length;

            // The body is written outside the try, so a failure while writing reaches the caller
            // instead of returning false.
            Stream st = request.GetRequestStream();
            st.Write(sdata, 0, sdata.Length);

            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new WebException("null response");
                }
                response.Close();
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public void OnMessage(string message, string additionalInfo)
        {
            if (IsBinded && _appContext != null)
            {
                _appContext.OnPushMessageRecieved(message, additionalInfo);
            }
            else
            {
                // Only this path translates: the message is used as a dictionary key, and the
                // bound app receives it raw.
                _localNotification.Notify(_appName, TranslateByKey(message), additionalInfo, true);
            }
        }

        #endregion

        #region private methods

        private void SendToken(object sender, string token)
        {
            // Set before the request goes out and cleared again only if the POST throws a
            // WebException.
            IsInitialized = true;
            HttpWebRequest request = CreateRequest("/push/register");
            // The token and device data travel in headers, and the body is empty.
            request.Headers.Add("deviceId", _deviceId);
            request.Headers.Add("os", "android");
            request.Headers.Add("package", BitBrowserApp.Current.BaseActivity.PackageName);
            request.ContentLength = 0;
            request.Headers.Add("token", token);
            request.Method = "POST";

            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    sr.ReadToEnd();
                }

                response.Close();
            }
            catch (WebException ex)
            {
                IsInitialized = false;
                // Failures are reported only when bound; otherwise just IsInitialized shows them.
                if (IsBinded && _appContext != null)
                {
                    _appContext.HandleException(GetException(ex));
                }
            }
        }

        private string GetGoogleProjectId()
        {
            HttpWebRequest request = CreateRequest("/push/android/project");
            request.Method = "GET";
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response == null)
                {
                    throw new WebException("null response");
                }
                string result;
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    // The whole response body is used as the project id, unchanged.
                    result = sr.ReadToEnd();
                }

                response.Close();

                return result;
            }
            catch (WebException ex)
            {
                // GetException returns a NonFatalException holding the server's body when there is
                // a response, and the original WebException otherwise.
                throw GetException(ex);
            }
        }

        private HttpWebRequest CreateRequest(string query)
        {
            var uri = new UriBuilder(string.Format("{0}/{1}", _serverUrl, query));
            var request = (HttpWebRequest)WebRequest.Create(uri.Uri);

            // Basic authentication on every request: for user "u" and password "p", "u:p" encodes
            // to "dTpw".
            string encoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(_userId + ":" + _password));
            request.Headers.Add("Authorization", "Basic " + encoded);
            return request;
        }

        private Exception GetException(WebException e)
        {
            if (e.Response == null)
            {
                return e;
            }

            // The response is disposed after its body is read into the exception message.
            using (var response = e.Response)
            {
                using (var responseStream = response.GetResponseStream())
                {
                    using (var sr = new StreamReader(responseStream))
                    {
                        return new NonFatalException(sr.ReadToEnd());
                    }
                }
            }
        }

        private string TranslateByKey(string key)
        {
            string value;
            if (_translationDictionary != null && _translationDictionary.TryGetValue(key, out value))
            {
                return value;
            }
            // A missing key or a missing dictionary leaves the key itself as the displayed text.
            return key;
        }

        private static string GetSolutionFullPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "solution.zip");
        }

        private static string GetTranslateFullPath(string name)
        {
            // Extracted translations are cached beside the zip as "unzip_<name>".
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), string.Format("unzip_{0}", name));
        }

        private void UnzipTranslate(string name)
        {
            var oldCulture = Thread.CurrentThread.CurrentCulture;
            // The previous culture is restored in finally, even when extraction throws.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                // For "en.txt" this yields "Translation.en.txt", the entry name looked up in the
                // zip.
                string entryName = string.Format(@"Translation\{0}", name).Replace('\\', '.');
                if (entryName.StartsWith("\\"))
                {
                    entryName = entryName.Substring(1);
                }

                using (var zip = ZipFile.OpenRead(GetSolutionFullPath()))
                {
                    var entry = zip.GetEntry(entryName);
                    if (entry == null)
                    {
                        // OpenFileTranslate catches this and returns null, which lets the caller
                        // fall back to English.
                        throw new Exception(string.Format("Resource '{0} does not exist", entryName));
                    }

                    using (var destination = File.Create(GetTranslateFullPath(name)))
                    {
                        entry.Open().CopyTo(destination);
                    }
                }

            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }

        private Stream OpenFileTranslate(string language)
        {
            // Extraction happens only once per language; later calls read the cached file without
            // opening the zip.
            if (!File.Exists(GetTranslateFullPath(language)))
            {
                try
                {
                    UnzipTranslate(language);
                }
                catch
                {
                    return null;
                }
            }
            return File.OpenRead(GetTranslateFullPath(language));
        }

        private Dictionary<string, string> GetTranslationByName(string name)
        {
            var fs = OpenFileTranslate(name);
            if (fs == null)
            {
                return null;
            }
            Dictionary<string, string> result = null;
            using (StreamReader reader = new StreamReader(fs))
            {
                result = new Dictionary<string, string>();
                while (!reader.EndOfStream)
                {
                    string nextLine = reader.ReadLine();
                    if (string.IsNullOrEmpty(nextLine)) continue;

                    // Tabs become separators and empty fields are dropped. "Hello\tHallo" and
                    // "Hello\t\tHallo" both give key "Hello" and value "Hallo", while lines with
                    // one or three fields are skipped.
                    var args = nextLine.Trim().Replace('\t', '\r').Split(new[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                    if (args.Length == 2)
                    {
                        string key = args[0];
                        string value = args[1];
                        // When a key repeats, the first line wins.
                        if (!result.ContainsKey(key))
                        {
                            result.Add(key, value);
                        }
                    }
                }
            }

            return result;
        }

        private void LoadTranslationDictionary()
        {
            // Without solution.zip the dictionary keeps its current value, possibly null.
            if (!File.Exists(GetSolutionFullPath())) return;

            var language = _context.Resources.Configuration.Locale.Language;
            // A locale language of "de" loads "de.txt"; if that is missing or unreadable, "en.txt"
            // is tried, and the result may still be null.
            _translationDictionary = GetTranslationByName(string.Format("{0}.txt", language));
            if (_translationDictionary == null)
            {
                _translationDictionary = GetTranslationByName("en.txt");
            }
        }

        #endregion
    }
}
