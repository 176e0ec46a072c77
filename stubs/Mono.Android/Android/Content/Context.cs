// Stand-in for android.content.Context: the base of the app's activities and services.
namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
	}
}
