using LorriLio.ClientModel3.UI;
using LorriLio.Example;
using LorriLio.ILInterpreter.Solution;

namespace LorriLio.Tests
{
    /// <summary>
    /// A solution whose App shows the screen T.Main (its members given) from Screen/Main.xml and
    /// Style/Main.css on start; beforeLoad runs first, with Screen made.
    /// </summary>
    internal static class Screens
    {
        public static Host Show(string members, string markup, string css, string beforeLoad = "")
        {
            return Solutions.Start(@"
using System;
using System.Collections;
using System.Collections.Generic;
using LorriLio.ClientModel3;
using LorriLio.ClientModel3.UI;
namespace T
{
    public class App : Application
    {
        public static Main Screen;
        public override void OnStart()
        {
            Screen = (Main)Application.CreateInstance(""T.Main"");
            " + beforeLoad + @"
            Screen.LoadFromStream(Application.GetResourceStream(""Screen/Main.xml""));
            Screen.LoadStyleSheet(Application.GetResourceStream(""Style/Main.css""));
            Screen.Show();
        }
    }
    public class Main : Screen
    {
" + members + @"
    }
}", ("Screen.Main.xml", "<Screen xmlns=\"LorriLio.ClientModel3.UI\">" + markup + "</Screen>"), ("Style.Main.css", css));
        }

        /// <summary>
        /// The screen the solution shows.
        /// </summary>
        public static Screen Current => (Screen)SolutionContext.Package.FindType("T.App").GetField("Screen").GetValue(null);

        /// <summary>
        /// The script's field of the screen.
        /// </summary>
        public static object Field(string name) => Current.GetClassObject().GetPropertyValue(name);
    }
}
