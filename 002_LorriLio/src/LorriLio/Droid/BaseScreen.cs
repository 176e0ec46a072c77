using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using LorriLio.Application.Solution;
using LorriLio.Droid.Application;

namespace LorriLio.Droid
{
    /// <summary>
    /// The launcher activity. It starts the platform and the solution in Personal/solution.zip and
    /// passes Android's lifecycle on to the solution's Application.
    /// </summary>
    [Activity(Label = "LorriLio", MainLauncher = true, Icon = "@drawable/icon")]
    public class BaseScreen : Activity
    {
        private AndroidApplicationContext context;
        private bool started;
        private bool resumed;

        /// <summary>
        /// The solution's Application object.
        /// </summary>
        public LorriLio.ClientModel3.Application SolutionApplication { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            BitBrowserApp.Current.BaseActivity = this;
            this.SetContentView(new FrameLayout(this));

            this.context = new AndroidApplicationContext(this, new SolutionManager(SolutionManager.DefaultPath));
            LorriLio.Application.Controls.ControlsContext.Current = new LorriLio.Droid.Controls.ControlsContext3();
            LorriLio.Application.BusinessProcess.BusinessProcessContext.Current = new LorriLio.Application.BusinessProcess.BusinessProcessContext();
            LorriLio.Application.StyleSheet.StyleSheetContext.Current = new LorriLio.Application.StyleSheet.StyleSheetContext(this.Resources.DisplayMetrics.Density);
            this.SolutionApplication = this.context.LoadSolution();

            var uri = this.Intent?.Data;
            if (uri == null)
                this.SolutionApplication.OnCreate();
            else
                this.SolutionApplication.OnLaunchMode(uri.Authority, LaunchParameters(uri));
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (!this.started)
            {
                this.started = true;
                this.SolutionApplication.OnStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (this.resumed)
                this.SolutionApplication.OnRestore();
            this.resumed = true;
        }

        protected override void OnPause()
        {
            this.SolutionApplication.OnBackground();
            base.OnPause();
        }

        private static Dictionary<string, string> LaunchParameters(Android.Net.Uri uri)
        {
            var parameters = new Dictionary<string, string>();
            foreach (var name in uri.QueryParameterNames)
                parameters[name] = uri.GetQueryParameter(name);
            return parameters;
        }
    }
}
