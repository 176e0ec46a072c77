// Stand-in for the support library's AppCompatActivity (Android.Support.V7.App): an Activity.
namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}
}
