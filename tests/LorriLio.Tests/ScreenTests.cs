/*
 * Exercises screens built by Screens.Show from script members, XML markup and a style sheet. Each
 * test checks both the script-side controls and the Android views they produce. The tests cover
 * markup Ids filling script fields and the order of lifecycle hooks. They also cover the style
 * sheet cascading into colours, sizes and positions, and taps running script handlers. Further
 * tests cover the error for a handler the screen lacks, and removing, hiding and restyling
 * controls at run time. Control changes go through host.RunOnMain, and views are read after it
 * returns.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using LorriLio.ClientModel3.UI;
using Xunit;
using AndroidTextView = Android.Widget.TextView;

namespace LorriLio.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void MarkupMakesControlsAndPutsThemInTheScriptsFields()
        {
            var host = Screens.Show(@"
        public VerticalLayout root;
        private TextView caption;
        public string Events = """";
        public override void OnLoading() { Events += ""Loading ""; }
        public override void OnShow() { Events += ""Show ""; }
        public override void OnDraw() { Events += ""Draw""; }",
                @"<VerticalLayout Id=""root""><TextView Id=""caption"" Text=""Hello"" /><Button Id=""ok"" Text=""OK"" /></VerticalLayout>", string.Empty);
            // Markup Ids fill the script fields of the same name, private ones included, since
            // caption is declared private.
            var root = (VerticalLayout)Screens.Field("root");
            var caption = (TextView)Screens.Field("caption");
            // The screen's first control is the root layout, and the caption is that layout's
            // first child.
            Assert.Same(root, Screens.Current.GetControl(0));
            Assert.Same(caption, root.GetControl(0));
            var view = (AndroidTextView)host.FindView("caption");
            Assert.Equal("Hello", view.Text);
            // The caption view's parent is the layout's view, whose parent is the activity's
            // content view.
            Assert.Same(host.Activity.ContentView, ((View)view.Parent).Parent);
            // The button has no script field but still gets a view that can be found by its Id.
            Assert.IsType<Android.Widget.Button>(host.FindView("ok"));
            // The hooks run in the order Loading, Show, Draw.
            Assert.Equal("Loading Show Draw", Screens.Field("Events"));
        }

        [Fact]
        public void StyleSheetGivesTheViewsTheirColoursSizesAndPlaces()
        {
            var host = Screens.Show(string.Empty, @"<VerticalLayout Id=""root"" CssClass=""panel""><TextView Id=""caption"" Text=""Hi"" /><TextView Id=""note"" CssClass=""small"" Text=""note"" /></VerticalLayout>", @"
/* an id outranks two types, a class outranks a type, two types outrank one */
.panel { background-color: #00FF00; horizontal-align: center; }
VerticalLayout TextView { color: #0000FF; font-size: 20px; width: 50%; }
#caption { color: #FF0000; height: 40px; }
TextView { font-size: 10px; }
.small { width: auto; font-style: bold; }");
            var root = host.FindView("root");
            var caption = (AndroidTextView)host.FindView("caption");
            var note = (AndroidTextView)host.FindView("note");
            // The green background comes from the .panel class rule on the root.
            Assert.Equal(Color.Green.ToArgb(), ((ColorDrawable)root.Background).Color.ToArgb());
            // The height 65 is the caption's 40 plus the note's 25, stacked one under the other.
            Assert.Equal(new[] { 480, 65 }, new[] { root.Width, root.Height });
            // The width is 50% of 480, which is 240. The panel's centring gives a left of (480 -
            // 240) / 2 = 120. The height 40 comes from the #caption rule.
            Assert.Equal(new[] { 120, 0, 240, 40 }, new[] { caption.Left, caption.Top, caption.Width, caption.Height });
            // #caption's red outranks the blue of the two-type rule.
            Assert.Equal(Color.Red.ToArgb(), caption.CurrentTextColor);
            // The two-type rule's 20px outranks the single TextView rule's 10px.
            Assert.Equal(20f, caption.TextSize);
            // The .small width auto outranks the two-type rule's 50%. The resulting width of 40
            // centres at (480 - 40) / 2 = 220, and a top of 40 puts the note under the caption.
            Assert.Equal(new[] { 220, 40, 40, 25 }, new[] { note.Left, note.Top, note.Width, note.Height });
            // The note has no id rule, so it keeps the two-type rule's blue.
            Assert.Equal(Color.Blue.ToArgb(), note.CurrentTextColor);
            // Bold comes from the font-style in .small.
            Assert.True(note.Typeface.IsBold);
        }

        [Fact]
        public void TappingAButtonRunsTheScriptsHandlers()
        {
            var host = Screens.Show(@"
        private TextView caption;
        public string Log = """";
        public void Down(object sender, EventArgs e) { Log += ""down ""; }
        public void Up(object sender, EventArgs e) { Log += ""up ""; }
        public void Pressed(object sender, EventArgs e) { Log += ""click""; caption.Text = ""Pressed""; }",
                @"<VerticalLayout><TextView Id=""caption"" Text=""Not yet"" /><Button Id=""ok"" Text=""OK"" OnClick=""Pressed"" OnPressDown=""Down"" OnPressUp=""Up"" /></VerticalLayout>", string.Empty);
            // One tap fires press-down, press-up and click in that order. The click handler's
            // change to the script control reaches the Android view.
            Assert.True(host.Tap("ok"));
            Assert.Equal("down up click", Screens.Field("Log"));
            Assert.Equal("Pressed", ((AndroidTextView)host.FindView("caption")).Text);
        }

        [Fact]
        public void MarkupNamingAMethodTheScreenLacksFails()
        {
            // Show itself throws when OnClick names a method the screen class lacks.
            var e = Assert.Throws<InvalidOperationException>(() => Screens.Show(string.Empty, @"<Button Id=""ok"" OnClick=""Missing"" />", string.Empty));
            Assert.Contains("no method 'Missing'", e.Message);
        }

        [Fact]
        public void ScreenFindsRemovesHidesAndRestylesControlsAndKeepsItsData()
        {
            // $title is filled from the screen's variables, which beforeLoad sets through SetData
            // before the markup is loaded.
            var host = Screens.Show(string.Empty, @"<VerticalLayout Id=""root""><TextView Id=""first"" Text=""$title"" /><TextView Id=""second"" /><TextView Id=""third"" /></VerticalLayout>",
                "TextView { height: 30px; } .tall { height: 50px; color: #FF0000; }",
                @"Screen.SetData(new Dictionary<string, object> { { ""title"", ""From data"" } });");
            var screen = Screens.Current;
            Assert.Equal("From data", screen.Variables["title"]);
            Assert.Equal("From data", ((AndroidTextView)host.FindView("first")).Text);
            // A plain lookup finds no nested control. Passing true as the second argument searches
            // inside the layout as well.
            Assert.Null(screen.GetControl("second"));
            var root = (VerticalLayout)screen.GetControl("root");
            Assert.Same(root.GetControl(1), screen.GetControl("second", true));

            // Removing the first child deletes its view and moves the next view up to the top.
            host.RunOnMain(() => root.RemoveChild(0));
            Assert.Null(host.FindView("first"));
            Assert.Equal(2, root.ControlsCount);
            Assert.Equal(0, host.FindView("second").Top);

            // Hiding maps to Gone, which takes no space, so the third view moves up to the top
            // too.
            host.RunOnMain(() => ((TextView)root.GetControl(0)).Visible = false);
            Assert.Equal(ViewStates.Gone, host.FindView("second").Visibility);
            var third = (AndroidTextView)host.FindView("third");
            Assert.Equal(0, third.Top);

            // A new CssClass takes effect after Refresh. The height 50 and the red come from the
            // .tall rule in the style sheet loaded at start.
            host.RunOnMain(() =>
            {
                var control = (TextView)root.GetControl(1);
                control.CssClass = "tall";
                control.Refresh();
            });
            Assert.Equal(50, third.Height);
            Assert.Equal(Color.Red.ToArgb(), third.CurrentTextColor);
        }
    }
}
