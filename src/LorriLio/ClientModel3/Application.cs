/*
 * Base class for the application's lifecycle and event hooks, plus static entry points into the
 * running application context. The instance methods are virtual and empty or minimal, so an
 * application overrides only the events it needs. The static members forward to providers of
 * ApplicationContext.Current, mostly through a cast to IApplicationContext3, and cover exit,
 * resources, cache clearing, uploading the database, links and navigation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LorriLio.Application;
using LorriLio.Common;
using LorriLio.Common.Application;
using LorriLio.Common.Application.Navigator;
using LorriLio.Common.Device.Providers;

namespace LorriLio.ClientModel3
{
    public class Application
    {
        /// <summary>
        /// The default migration hook accepts every version change by returning true.
        /// </summary>
        public virtual bool OnApplyMigrations(Database database, Version oldVersion, Version newVersion)
        {
            return true;
        }
        public virtual void OnCreate()
        {
            Common.Develop.TimeStamp.Enabled = true;
            // Each call adds one more DConsole subscriber to Write; the event is not cleared
            // first.
            Common.Develop.TimeStamp.Write += DConsole.WriteLine;
        }
        public virtual void OnLaunchMode(string authority, Dictionary<string, string> parameters)
        {
            Common.Develop.TimeStamp.Enabled = true;
            Common.Develop.TimeStamp.Write += DConsole.WriteLine;
        }
        public virtual void OnStart()
        {
        }
        public virtual void OnRestore()
        {
        }
        public virtual void OnBackground()
        {
        }
        public virtual void OnLocalNotificationClicked(string message)
        {
        }
        public virtual void OnShake()
        {
        }
        /// <summary>
        /// при получении пуш сообщения
        /// </summary>
        /// <param name="message">текст сообщения</param>
        /// <param name="additionalInfo">дополнительная информация хранящаяся в сообщении</param>
        public virtual void OnPushMessage(string message, string additionalInfo)
        {
        }

        /// <summary>
        /// при получении нового сообщения в групповом чате
        /// </summary>
        /// <param name="groupName"> Имя группы</param>
        /// <param name="senderName">Имя пользователя от которого пришло сообщение</param>
        /// <param name="message">текст сообщения</param>
        /// <param name="additionalInfo">дополнительная информация хранящаяся в сообщении</param>
        /// <param name="serverMessageDate">Время создания сообщения на сервере</param>
        public virtual void OnNewMessageRecieved(Guid messageId, string groupName, string senderName, string message, string additionalInfo, DateTime serverMessageDate)
        {
        }

        /// <summary>
        /// при возникновении ошибки чата
        /// </summary>
        /// <param name="e">возникшая ошибка</param>
        public virtual void OnChatErrorOccured(Exception e)
        {
        }

        /// <summary>
        /// при успешном возобновлении подключения к чату
        /// </summary>
        public virtual void OnChatConectionReconnected()
        {
        }

        /// <summary>
        /// при попытке провести переподключение к чату
        /// </summary>
        public virtual void OnChatConectionReconnecting()
        {
        }

        public static void Terminate()
        {
            // Ends the process at once with exit code 0 without going through the context; Exit
            // instead asks the context to close.
            System.Environment.Exit(0);
        }

        public static void SystemInit()
        {
        }

        public static Stream GetResourceStream(string resourceName)
        {
            return (ApplicationContext.Current as IApplicationContext3).SolutionManager.GetResourceStream(resourceName);
        }

        public static object CreateInstance(string typeName)
        {
            throw new Exception("this method should never be invoked !");
        }

        /// <summary>
        /// Does nothing when the current context is not an IApplicationContext3; otherwise passes
        /// false to the context's Exit.
        /// </summary>
        public static void Exit()
        {
            (ApplicationContext.Current as IApplicationContext3)?.Exit(false);
        }

        /// <summary>
        /// Возвращает код ошибки
        /// </summary>
        /// <param name="result"></param>
        public static void ReturnResult(bool result)
        {
            (ApplicationContext.Current as IApplicationContext3)?.ReturnResult(result, null);
        }

        /// <summary>
        /// Same as ReturnResult(bool) but forwards a text with the result; the one-argument
        /// overload passes null here.
        /// </summary>
        public static void ReturnResult(bool result, string str)
        {
            (ApplicationContext.Current as IApplicationContext3)?.ReturnResult(result, str);
        }

        public static void ClearCache()
        {
            // Tables are emptied first, and the database's cached values are reset next so that
            // none are kept from before the truncation.
            LorriLio.Application.DbEngine.DbContext.Current.Database.TruncateAllTables();
            LorriLio.Application.DbEngine.DbContext.Current.Database.ResetCachedValues();
        }

        /// <summary>
        /// Отправляет базу на веб-сервер
        /// </summary>
        /// <param name="url"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool SendDatabase(string url, string username, string password)
        {
            try
            {
                // Checks the server before uploading. Trailing slashes and backslashes are trimmed
                // and "/device" is appended, so "srv/app/" and "srv/app" both ping
                // "srv/app/device".
                LorriLio.Application.DataAccessLayer.DalContext.Current.Ping(url.TrimEnd('/', '\\') + "/device");

                // The database stream is gzip-compressed into a second stream; the using blocks
                // dispose both after the upload, including on failure.
                using (var db = LorriLio.Application.DbEngine.DbContext.Current.GetDatabaseStream())
                {
                    using (var zip = LorriLio.Application.Archivation.GZip.ZipStream(db))
                    {
                        var provider = LorriLio.Application.IO.IOContext.Current.CreateWebDavProvider(url, username, password, LorriLio.Application.IO.IOContext.Current.LogDirectory);
                        // The upload name is the current UTC time as fourteen digits, year through
                        // second, followed by ".db.zip".
                        var path = string.Format("{0}.db.zip", DateTime.UtcNow.ToString("yyyyMMddHHmmss"));
                        provider.SaveFile(path, zip);
                        return true;
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                // The error is reported to the context as a ConnectionException wrapping the
                // original, and then false is returned.
                ApplicationContext.Current.HandleException(new LorriLio.Application.Exceptions.ConnectionException("Error during SendDatabase operation", ex));
                return false;
            }
        }

        /// <summary>Version of the solution core</summary>
        public static string CoreVersion => CoreInformation.CoreVersion.ToString();
        
        /// <summary>
        /// Версия скомпилированного скрипта
        /// </summary>
        public static string ResourceVersion => ApplicationContext.Current.Dal?.ResourceVersion;

        /// <summary>
        /// Поддерживает ли данное устройство выбранный фискальный регистратор
        /// </summary>
        /// <param name="fiscalRegistrator">тип фискального регистратора</param>
        /// <returns></returns>
        public static bool IsSupportedFiscalRegistrator(FiscalType fiscalRegistrator)
        {
            // Returns false both when the context is not an IApplicationContext3 and when the
            // context reports no support.
            return (ApplicationContext.Current as IApplicationContext3)?.IsSupportedFiscalRegistrator(fiscalRegistrator) ?? false;
        }

        public static void InvokeOnMainThread(System.Action action)
        {
            LorriLio.Application.ApplicationContext.Current.InvokeOnMainThread(action);
        }

        public static void OpenLink(string url)
        {
            if (!url.StartsWith("http://") && !url.StartsWith("https://"))
            {
                url = $"http://{url}";
            }
            ((LorriLio.Common.Application.IApplicationContext3) ApplicationContext.Current).BrowserProvider.OpenLink(url);
        }

        /// <summary>
        /// runPriority is passed on unchanged, including null.
        /// </summary>
        public static bool OpenNavigator(Point point, Navigator[] runPriority = null)
        {
            return ((IApplicationContext3) ApplicationContext.Current).NavigatorProvider.Open(point, runPriority);
        }

        /// <summary>
        /// Установленная ОС на устройстве
        /// </summary>
        public static TargetPlatform TargetPlatform => ApplicationInfo.TargetPlatform;
    }
}
