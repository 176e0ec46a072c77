// Stand-in for namespaces of Android and of the USB-serial and HockeyApp binding packages that the fiscal
// provider imports and uses nothing from. A namespace reaches another assembly only through a type
// in it, hence an empty internal one in each.
namespace Android.Text
{
	internal static class Namespace { }
}

namespace Android.Hardware.Usb
{
	internal static class Namespace { }
}

namespace Com.Hoho.Android.Usbserial.Driver
{
	internal static class Namespace { }
}

namespace HockeyApp.Android
{
	internal static class Namespace { }
}
