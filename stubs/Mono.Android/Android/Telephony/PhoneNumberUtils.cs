// Stand-in for android.telephony.PhoneNumberUtils.FormatNumber: RU/KZ (+7) and US/CA (+1) formats; null for any other number.
using System.Text;

namespace Android.Telephony
{
	public static class PhoneNumberUtils
	{
		public static string FormatNumber (string phoneNumber, string defaultCountryIso)
		{
			if (phoneNumber == null) return null;
			if (phoneNumber.StartsWith ("#") || phoneNumber.StartsWith ("*")) return phoneNumber;
			bool plus = phoneNumber.TrimStart ().StartsWith ("+");
			var sb = new StringBuilder ();
			foreach (char c in phoneNumber) {
				if (c >= '0' && c <= '9') sb.Append (c);
				else if (" -().+/".IndexOf (c) < 0) return null;
			}
			string d = sb.ToString ();
			// Only RU, KZ, US and CA give a code, so with any other country a number lacking a
			// plus comes back null; Android formats numbers for every region it knows.
			string cc = CountryCode ((defaultCountryIso ?? "").ToUpperInvariant ());

			if (plus) {
				if (d.StartsWith ("7") && d.Length == 11) return "+7 " + Ru (d.Substring (1));
				if (d.StartsWith ("1") && d.Length == 11) return "+1 " + d.Substring (1, 3) + "-" + d.Substring (4, 3) + "-" + d.Substring (7);
				return null;
			}
			if (cc == "7") {
				if (d.Length == 10) return Ru (d);
				if (d.Length == 11 && d [0] == '8') return "8 (" + d.Substring (1, 3) + ") " + Ru (d.Substring (1)).Substring (4);
				if (d.Length == 11 && d [0] == '7') return "7 " + Ru (d.Substring (1));
			} else if (cc == "1") {
				if (d.Length == 10) return "(" + d.Substring (0, 3) + ") " + d.Substring (3, 3) + "-" + d.Substring (6);
				if (d.Length == 11 && d [0] == '1') return "1 (" + d.Substring (1, 3) + ") " + d.Substring (4, 3) + "-" + d.Substring (7);
				if (d.Length == 7) return d.Substring (0, 3) + "-" + d.Substring (3);
			}
			return null;
		}

		// 10 national digits: "916 123-45-67".
		static string Ru (string n) => n.Substring (0, 3) + " " + n.Substring (3, 3) + "-" + n.Substring (6, 2) + "-" + n.Substring (8);

		static string CountryCode (string iso) => iso == "RU" || iso == "KZ" ? "7" : iso == "US" || iso == "CA" ? "1" : null;
	}
}
