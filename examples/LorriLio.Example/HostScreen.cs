// The host's look at the screen: the activity's view tree as text, and taps on its views.
using System;
using System.IO;
using System.Text;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace LorriLio.Example
{
    public partial class Host
    {
        /// <summary>
        /// The activity's content, once the main thread has nothing more to do.
        /// </summary>
        public View Screen
        {
            get
            {
                this.instrumentation.WaitForIdleSync();
                return this.Activity.ContentView;
            }
        }

        /// <summary>
        /// The view of the control with that id.
        /// </summary>
        public View FindView(string id)
        {
            return this.Screen?.FindViewWithTag(new Java.Lang.String(id));
        }

        /// <summary>
        /// A finger goes down and up on the view of the control with that id (a click); false when
        /// there is none.
        /// </summary>
        public bool Tap(string id)
        {
            var view = this.FindView(id);
            if (view != null)
                this.Swipe(view, 1, 1, 1, 1);
            return view != null;
        }

        /// <summary>
        /// A finger goes down on the view at one point and up at another.
        /// </summary>
        public void Swipe(View view, float fromX, float fromY, float toX, float toY)
        {
            this.RunOnMain(() =>
            {
                view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, fromX, fromY, 0));
                view.DispatchTouchEvent(MotionEvent.Obtain(0, 50, MotionEventActions.Up, toX, toY, 0));
            });
        }

        /// <summary>
        /// Runs the action on the main thread and waits until that thread has nothing more to do.
        /// </summary>
        public void RunOnMain(Action action)
        {
            this.instrumentation.RunOnMainSync(action);
            this.instrumentation.WaitForIdleSync();
        }

        /// <summary>
        /// One line a view, indented by depth: type, #id, "text", checked, visibility when not visible, size
        /// and place in its parent in pixels, text colour and background.
        /// </summary>
        public void PrintScreen(TextWriter writer)
        {
            var screen = this.Screen;
            if (screen != null)
                this.RunOnMain(() => Print(screen, writer, 0));
        }

        private static void Print(View view, TextWriter writer, int depth)
        {
            var line = new StringBuilder(new string(' ', depth * 2)).Append(view.GetType().Name);
            if (view.Tag != null)
                line.Append(" #").Append(view.Tag);
            var text = view as TextView;
            if (text != null)
                line.Append(" \"").Append(text.Text).Append('"');
            if ((view as CompoundButton)?.Checked == true)
                line.Append(" checked");
            if (view.Visibility != ViewStates.Visible)
                line.Append(' ').Append(view.Visibility.ToString().ToLowerInvariant());
            line.AppendFormat(" {0}x{1} at {2},{3}", view.Width, view.Height, view.Left, view.Top);
            if (text != null)
                line.Append(" color=").Append(Hex(text.CurrentTextColor));
            var background = view.Background;
            if (background is ColorDrawable)
                line.Append(" background=").Append(Hex(((ColorDrawable)background).Color));
            else if (background is GradientDrawable)
                line.Append(" background=").Append(Hex(((GradientDrawable)background).Color));
            else if (background is BitmapDrawable)
                line.AppendFormat(" background=image {0}x{1}", ((BitmapDrawable)background).Bitmap.Width, ((BitmapDrawable)background).Bitmap.Height);
            writer.WriteLine(line);
            var group = view as ViewGroup;
            for (var i = 0; group != null && i < group.ChildCount; i++)
                Print(group.GetChildAt(i), writer, depth + 1);
        }

        private static string Hex(int argb)
        {
            return "#" + argb.ToString("X8");
        }
    }
}
