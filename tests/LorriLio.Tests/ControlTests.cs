/*
 * Exercises the Android controls end to end. Each test hands Screens.Show a script class, a
 * layout, a stylesheet and sometimes a setup script, then checks the native views through the
 * returned host and the script fields through Screens.Field. Input goes through host.RunOnMain,
 * Tap and Swipe, and the assertions follow straight after those calls. Two tests use Serve for a
 * local HTTP server that answers fixed paths, and WaitFor to poll until a download or page load
 * arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using LorriLio.ClientModel3.UI;
using Xunit;
using AndroidTextView = Android.Widget.TextView;
using ClassObject = ILInterpreter.ClassObject;

namespace LorriLio.Tests
{
    public class ControlTests
    {
        [Fact]
        public void WhatIsTypedIntoAnEditTextReachesItsBoundFieldAndChangeHandler()
        {
            // The setup script hands the script's order object over under the key "order". The
            // layout reads it back as $order.Amount, so the field starts from Amount's initial 7.
            var host = Screens.Show(@"
        public class Order { public int Amount = 7; }
        public Order order = new Order();
        private TextView echo;
        private Component extra;
        private CheckBox agree;
        public void Changed(object sender, EventArgs e) { echo.Text = ""amount "" + order.Amount; }",
                @"<VerticalLayout><EditText Id=""amount"" Value=""$order.Amount"" Mask=""999"" Required=""true"" OnChange=""Changed"" /><TextView Id=""echo"" /><Component Id=""extra"" /><CheckBox Id=""agree"" /></VerticalLayout>",
                string.Empty,
                @"Screen.SetData(new Dictionary<string, object> { { ""order"", Screen.order } });");
            var field = (Android.Widget.EditText)host.FindView("amount");
            var order = (ClassObject)Screens.Field("order");
            Assert.Equal("7", field.Text);
            // The numeric Mask is expected to set the number input class on the native field.
            Assert.True(field.InputType.HasFlag(InputTypes.ClassNumber));

            // The mask keeps only digits, so "4x25" drops the x and becomes "425". That value is
            // written back into Amount as the int 425 and triggers Changed, which rewrites echo.
            host.RunOnMain(() => field.Text = "4x25");
            Assert.Equal("425", field.Text);
            Assert.Equal(425, order.GetPropertyValue("Amount"));
            Assert.Equal("amount 425", ((AndroidTextView)host.FindView("echo")).Text);

            // Focus is taken and then released around the empty text, and the test expects the
            // Required error to be set by then.
            host.RunOnMain(() =>
            {
                field.RequestFocus();
                field.Text = string.Empty;
                field.ClearFocus();
            });
            Assert.Equal("Required", field.Error);

            var extra = Assert.IsType<Component>(Screens.Field("extra"));
            extra.AddChild("second");
            // Insert at 0 puts "first" ahead of the child added before it, so the order becomes
            // first, second.
            extra.Insert(0, "first");
            Assert.Equal(new object[] { "first", "second" }, extra.Controls);
            // Tap must report success and the box must read as checked afterwards. Both are
            // checked in one assertion.
            Assert.True(host.Tap("agree") && ((CheckBox)Screens.Field("agree")).Checked);
        }

        [Fact]
        public void AListOfThreeItemsBindsThreeCellsAndAClickGivesItsItem()
        {
            // OnShow fills Items and assigns it to Source. Each cell's TextView with Id caption is
            // filled from the item's caption getter, which upper-cases Name.
            var host = Screens.Show(@"
        public class Item { public string Name; public string caption { get { return Name.ToUpper(); } } }
        private RecyclerView list;
        private TextView chosen;
        public int Shown;
        public ArrayList Items = new ArrayList();
        public override void OnShow() { foreach (var name in new[] { ""a"", ""b"", ""c"" }) Items.Add(new Item { Name = name }); list.Source = Items; }
        public void Picked(object sender, ResultEventArgs<object> e) { chosen.Text = ((Item)e.Result).Name; }
        public void ShownRows(object sender, ResultEventArgs<int> e) { Shown = e.Result; }",
                @"<VerticalLayout><RecyclerView Id=""list"" OnHasBeenShown=""ShownRows""><Cell OnClick=""Picked""><TextView Id=""caption"" /></Cell></RecyclerView><TextView Id=""chosen"" /></VerticalLayout>",
                "RecyclerView { height: 300px; } Cell { height: 40px; }");
            var rows = (ViewGroup)host.FindView("list");
            Func<int, string> caption = i => ((AndroidTextView)rows.GetChildAt(i).FindViewWithTag(new Java.Lang.String("caption"))).Text;
            Assert.Equal(new[] { "A", "B", "C" }, Enumerable.Range(0, rows.ChildCount).Select(caption));
            // With Cell height 40px, the second row starts at 40 and is 40 tall. The 300px list
            // has room for all three rows.
            Assert.Equal(new[] { 40, 40 }, new[] { rows.GetChildAt(1).Top, rows.GetChildAt(1).Height });
            // Shown holds the last value passed to ShownRows, and the test expects it to equal the
            // three rows.
            Assert.Equal(3, Screens.Field("Shown"));

            // Identical start and end points make this swipe a tap on row 1, so Picked receives
            // the second item and chosen shows its Name "b".
            host.Swipe(rows.GetChildAt(1), 1, 1, 1, 1);
            Assert.Equal("b", ((AndroidTextView)host.FindView("chosen")).Text);

            // Rows 1 and 2 are taken out of the list first and only then reported as removed from
            // position 1 with count 2, which leaves the single row "A".
            host.RunOnMain(() =>
            {
                ((ArrayList)Screens.Field("Items")).RemoveRange(1, 2);
                ((RecyclerView)Screens.Field("list")).UpdateSource(RecyclerView.SourceChanged.Removed, 1, 2);
            });
            Assert.Equal(new[] { "A" }, Enumerable.Range(0, rows.ChildCount).Select(caption));

            // A list taken away leaves no adapter reading it when the rows are laid out again.
            Exception crash = null;
            // The handler records any exception raised unhandled on the Android side while the
            // source is cleared and layout runs again. It is removed before the assertion.
            EventHandler<Android.Runtime.RaiseThrowableEventArgs> onCrash = (sender, e) => crash = e.Exception;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += onCrash;
            host.RunOnMain(() =>
            {
                ((RecyclerView)Screens.Field("list")).Source = null;
                rows.RequestLayout();
            });
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= onCrash;
            Assert.Null(crash);
        }

        [Fact]
        public void AStartedProgressBarShowsItsPercent()
        {
            var host = Screens.Show(@"
        private ProgressBar bar;
        public override void OnShow() { bar.Start(); bar.Percent = 42.5f; }",
                @"<ProgressBar Id=""bar"" />", "ProgressBar { height: 10px; color: #FF0000; background-color: #CCCCCC; }");
            var view = (Android.Widget.ProgressBar)host.FindView("bar");
            var bar = (ProgressBar)Screens.Field("bar");
            Assert.True(bar.Visible);
            // The bar is expected to be 480 wide and to take its 10px height from the stylesheet.
            Assert.Equal(new[] { 480, 10 }, new[] { view.Width, view.Height });
            // Progress is scaled by 1000 per percent, so 42.5 gives 42500. The drawable level uses
            // the range 0 to 10000, so 42.5% gives 4250.
            Assert.Equal(42500, view.Progress);
            Assert.Equal(4250, ((LayerDrawable)view.ProgressDrawable).FindDrawableByLayerId(Android.Resource.Id.Progress).Level);

            // A Percent over 100 is capped: 150 gives 100000, the same as 100%.
            host.RunOnMain(() => bar.Percent = 150);
            Assert.Equal(100000, view.Progress);
            // Stop hides the bar and resets the progress to 0.
            host.RunOnMain(bar.Stop);
            Assert.False(bar.Visible);
            Assert.Equal(0, view.Progress);
        }

        [Fact]
        public void ImageShowsAFileAndWebImageADownload()
        {
            var png = new MemoryStream();
            // A blank 3 by 2 PNG is served at /dot.png. The setup script also writes it, as
            // base64, to the local path /private/dot.png.
            Bitmap.CreateBitmap(3, 2, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, png);
            string url;
            using (Serve(new Dictionary<string, byte[]> { { "/dot.png", png.ToArray() } }, out url))
            {
                var host = Screens.Show(string.Empty, @"<VerticalLayout><Image Id=""file"" Source=""/private/dot.png"" /><WebImage Id=""web"" Url=""$url"" /></VerticalLayout>",
                    "Image, WebImage { width: auto; height: auto; }",
                    @"System.IO.File.WriteAllBytes(LorriLio.Application.IO.IOContext.Current.TranslateLocalPath(""/private/dot.png""), Convert.FromBase64String(""" + Convert.ToBase64String(png.ToArray()) + @"""));
            Screen.SetData(new Dictionary<string, object> { { ""url"", """ + url + @"dot.png"" } });");
                var web = (Android.Widget.ImageView)host.FindView("web");
                // The web image loads asynchronously, so the test waits until its drawable is set
                // before measuring.
                WaitFor(() => web.Drawable != null);
                var file = host.FindView("file");
                Assert.Equal(new[] { 3, 2 }, new[] { file.Width, file.Height });
                Assert.Equal(new[] { 3, 2 }, new[] { web.Width, web.Height });
                // With auto sizing, both images take the bitmap's 3 by 2 pixels. The web image
                // sits below the 2-pixel-high file image, at Top 2.
                Assert.Equal(2, web.Top);
            }
        }

        [Fact]
        public void ContainersDockScrollAndSwipeTheirChildren()
        {
            var host = Screens.Show(@"
        public int Turns;
        public void Turned(object sender, EventArgs e) { Turns++; }",
                @"<VerticalLayout>
  <DockLayout><TextView CssClass=""side"" /><TextView Id=""fill"" /></DockLayout>
  <ScrollView Id=""scroll""><TextView /><TextView /><TextView /></ScrollView>
  <SwipeHorizontalLayout Id=""pages"" OnSwipe=""Turned""><TextView Id=""p0"" /><TextView Id=""p1"" /></SwipeHorizontalLayout>
</VerticalLayout>",
                @"DockLayout { height: 50px; } .side { dock-align: left; width: 100px; }
ScrollView { height: 100px; } ScrollView TextView { height: 60px; } SwipeHorizontalLayout { height: 40px; }");
            var fill = host.FindView("fill");
            // The side view docks left at 100 wide, so fill starts at x 100 and takes the
            // remaining 380 of the width and the full 50 height.
            Assert.Equal(new[] { 100, 0, 380, 50 }, new[] { fill.Left, fill.Top, fill.Width, fill.Height });

            var scroll = (ScrollView)Screens.Current.GetControl("scroll", true);
            // Scrolling to index 2 is expected to stop at 80. Three 60px rows make 180px of
            // content in a 100px view, so the furthest scroll is 180 - 100 = 80.
            host.RunOnMain(() => scroll.Index = 2);
            Assert.Equal(80, ((Android.Widget.ScrollView)host.FindView("scroll")).ScrollY);
            // At scroll 80, the top of the view falls inside row 1, which spans 60 to 120, so
            // ScrollIndex is 1.
            Assert.Equal(1, scroll.ScrollIndex);

            var pages = host.FindView("pages");
            // A 30px drag is expected to be too short to turn the page, so p0 stays at Left 0.
            host.Swipe(pages, 100, 10, 70, 10);
            Assert.Equal(0, host.FindView("p0").Left);
            // A 300px drag turns to the second page: p0 moves to -480 and p1 to 0, and OnSwipe
            // fires once.
            host.Swipe(pages, 400, 10, 100, 10);
            Assert.Equal(new[] { -480, 0 }, new[] { host.FindView("p0").Left, host.FindView("p1").Left });
            Assert.Equal(1, Screens.Field("Turns"));
        }

        [Fact]
        public void WebViewLoadsItsPageTheMapRunsItsScriptsAndTheMediaPlayerPlaysAFile()
        {
            string url;
            using (Serve(new Dictionary<string, byte[]> { { "/page", Encoding.UTF8.GetBytes("<html>hello</html>") } }, out url))
            {
                // The map calls are made in OnShow. The test then reads back the scripts the map
                // view evaluated, in order.
                var host = Screens.Show(@"
        private WebMapGoogle map;
        public override void OnShow()
        {
            map.AddMarker(""Home"", 55.75, 37.62, ""red"");
            map.CalculateRoute(WebMapGoogle.Travel.Walking(), WebMapGoogle.Point.Make(""Moscow""), WebMapGoogle.Point.Make(55.75, 37.62));
            map.CalculateRoute(""O'Hare"", ""Loop"");
        }",
                    @"<VerticalLayout><WebView Id=""page"" Url=""$url"" /><WebMapGoogle Id=""map"" /><MediaPlayer Id=""player"" Path=""/private/sound.wav"" /></VerticalLayout>",
                    string.Empty,
                    @"System.IO.File.WriteAllBytes(LorriLio.Application.IO.IOContext.Current.TranslateLocalPath(""/private/sound.wav""), new byte[16]);
            Screen.SetData(new Dictionary<string, object> { { ""url"", """ + url + @"page"" } });");
                var page = (Android.Webkit.WebView)host.FindView("page");
                WaitFor(() => page.PageContent != null);
                Assert.Equal("<html>hello</html>", page.PageContent);
                // The first script starts with initialize(). Coordinates are joined as "lat,lng",
                // and the walking mode gives WALKING while the plain string overload gives
                // DRIVING. The apostrophe in O'Hare is escaped with a backslash.
                Assert.Equal(new[] { "initialize();showMarker('Home', 55.75, 37.62, 'red');", "calculateRoute('Moscow', '55.75,37.62', 'WALKING', { });",
                    "calculateRoute('O\\'Hare', 'Loop', 'DRIVING', { });" },
                    ((Android.Webkit.WebView)host.FindView("map")).EvaluatedScripts);

                var player = (MediaPlayer)Screens.Current.GetControl("player", true);
                var played = new List<bool>();
                // Play is expected to return true for the existing 16-byte file, then false once
                // Path points at a file that was never written.
                host.RunOnMain(() =>
                {
                    played.Add(player.Play());
                    player.Path = "/private/missing.wav";
                    played.Add(player.Play());
                });
                Assert.Equal(new[] { true, false }, played);
            }
        }

        /// <summary>
        /// An HTTP server on 127.0.0.1 and a free port that answers the paths given.
        /// </summary>
        private static HttpListener Serve(IDictionary<string, byte[]> files, out string url)
        {
            // Binding a TcpListener to port 0 lets the system choose a free port. The listener is
            // stopped at once so HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            // The loop runs until the server stops. A known path gets 200 and its bytes, and any
            // other path gets 404 with no body, since TryGetValue leaves body null. Exceptions
            // raised when the caller's using block closes the listener are swallowed, so the task
            // ends quietly.
            Task.Run(() =>
            {
                while (server.IsListening)
                {
                    try
                    {
                        var context = server.GetContext();
                        byte[] body;
                        context.Response.StatusCode = files.TryGetValue(context.Request.Url.AbsolutePath, out body) ? 200 : 404;
                        if (body != null)
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (HttpListenerException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
            });
            return server;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to 20 seconds, then asserts the condition once more, so a
            // timeout fails the test instead of hanging it.
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(20);
            Assert.True(condition());
        }
    }
}
