using LorriLio.ClientModel3;

namespace Sample
{
    public class SampleApplication : Application
    {
        public override void OnCreate()
        {
            base.OnCreate();
            DConsole.WriteLine("Sample solution started");
        }

        public override void OnStart()
        {
            Toast.MakeToast("Hello from the sample solution");
        }
    }
}
