/*
 * Posts local Android notifications. Notify builds a compat notification with the given title and
 * text, the default notification sound, a small icon chosen by API level and the app icon as the
 * large icon. When asked, it attaches a tap intent to BaseScreen through the SetIntent extension.
 * It posts the notification under an ID drawn from a counter kept in shared preferences. Because
 * each call takes a new ID, notifications stack rather than replace one another.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using LorriLio.Common.Device.Providers;
using LorriLio.Droid;
using NotificationBuilder = Android.Support.V4.App.NotificationCompat.Builder;

namespace LorriLio.Droid.Providers
{
    class LocalNotificationProvider : ILocalNotificationProvider
    {
        private readonly Context _context;

        public LocalNotificationProvider(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Shorthand that always attaches the tap intent.
        /// </summary>
        public void Notify(string title, string message, string additionalInfo)
        {
            Notify(title, message, additionalInfo, true);
        }

        public void Notify(string title, string message, string additionalInfo, bool showActivity)
        {
            // The builder and the decoded bitmap are disposed when this block ends, after Build
            // and the post have used them.
            using (var builder = new NotificationBuilder(_context))
            using (var iconApp = BitmapFactory.DecodeResource(_context.Resources, Resource.Drawable.icon))
            {
                var extras = new Bundle();
                builder.SetExtras(extras);

                var notification =
                    builder
                        .SetContentTitle(title)
                        .SetContentText(message)
                        .SetIntent(_context, showActivity, additionalInfo)
                        .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                        .SetSmallIcon(GetNotificationIcon())
                        .SetLargeIcon(iconApp)
                        .SetAutoCancel(true)
                        .Build();

                var messageId = GetAndIncrementMessageId();

                using (notification)
                using (var notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService))
                {
                    notificationManager.Notify(messageId, notification);
                }
            }
        }

        private int GetNotificationIcon()
        {
            // API level 21 is Android 5.0. From that level on, the iconLP11 resource is used as
            // the small icon.
            if ((int)Build.VERSION.SdkInt < 21)
            {
                return Resource.Drawable.icon;
            }
            else
            {
                return Resource.Drawable.iconLP11;
            }
        }

        /// <summary>
        /// Returns the stored counter and saves it plus one, so the first call on a fresh store
        /// returns 0 and the next returns 1. At int.MaxValue, the unchecked addition gives a
        /// negative number, which is reset to 0, so IDs wrap around rather than go negative.
        /// </summary>
        private int GetAndIncrementMessageId()
        {
            var key = "MessageId";
            // Uses Application.Context rather than _context, so the counter file is the same
            // whatever context the provider was given.
            var prefs = global::Android.App.Application.Context.GetSharedPreferences("mcounter", FileCreationMode.Private);
            var value = prefs.GetInt(key, 0);
            var tmpValue = value + 1;
            if (tmpValue < 0)
            {
                tmpValue = 0;
            }
            var editor = prefs.Edit();

            editor.PutInt(key, tmpValue);
            // Apply updates the in-memory preferences at once and writes to disk in the
            // background.
            editor.Apply();

            return value;
        }
    }

    static class BuilderExtensions
    {
        public static NotificationBuilder SetIntent(this NotificationBuilder builder, Context context, bool showActivity, string msg)
        {
            if (showActivity) //Если нужно что бы приложение запускалось по нажатию на PUSH
            {
                var resultIntent = new Intent(context, typeof(BaseScreen));
                // With ClearTop and SingleTop, a running BaseScreen at the top receives this
                // intent as a new intent and any activities above it are closed, so a second
                // instance is not started.
                resultIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
                // The action is part of intent matching. With request code 0 and UpdateCurrent,
                // notifications with different msg values get separate PendingIntents, while an
                // equal msg reuses the existing one and updates its extras.
                resultIntent.SetAction(msg);
                var bundle = new Bundle();
                bundle.PutString("ADDITIONAL_INFO", msg);
                resultIntent.PutExtras(bundle);
                var resultPendingIntent = PendingIntent.GetActivity(context, 0, resultIntent, PendingIntentFlags.UpdateCurrent, bundle);

                builder.SetContentIntent(resultPendingIntent);
            }
            return builder;
        }
    }
}
