/*
 * Formats a phone number for display with Android's PhoneNumberUtils, using the country of the
 * device's default locale.
 */
using Android.Telephony;
using Java.Util;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Droid.Providers
{
	public class FormatText : IFormatText
	{
		public string FormatPhone(string phone)
		{
			return PhoneNumberUtils.FormatNumber(phone, Locale.Default.Country);
		}
	}
}
