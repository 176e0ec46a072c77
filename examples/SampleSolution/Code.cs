/*
 * A sample script solution: when the application starts it logs a line, shows a toast, then builds
 * the main screen from its markup and style resources and shows it. The screen's Greet handler
 * counts presses and rewrites the greeting text.
 */
using System;
using LorriLio.ClientModel3;
using LorriLio.ClientModel3.UI;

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
            var screen = (MainScreen)Application.CreateInstance("Sample.MainScreen");
            screen.LoadFromStream(Application.GetResourceStream("Screen/Main.xml"));
            screen.LoadStyleSheet(Application.GetResourceStream("Style/Main.css"));
            screen.Show();
        }
    }

    public class MainScreen : Screen
    {
        private TextView greeting;
        private int clicks;

        public void Greet(object sender, EventArgs e)
        {
            clicks++;
            // With clicks at 1 the text ends "1 time", at 2 "2 times".
            greeting.Text = "Hello, you pressed the button " + clicks + (clicks == 1 ? " time" : " times");
        }
    }
}
