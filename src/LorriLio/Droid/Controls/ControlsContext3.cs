/*
 * A factory for the Android controls behind the cross-platform control interfaces. Each method
 * builds a new control bound to the app's current base activity, attaches the current application
 * context, and returns it through its interface. Nothing is cached, so every call yields a fresh,
 * unattached control.
 */
using LorriLio.Common.Controls;


namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Every factory reads BitBrowserApp.Current.BaseActivity and ApplicationContext.Current at
    /// call time. A control is therefore tied to whichever activity and context are current when it
    /// is created, not when this factory was made.
    /// </summary>
    public class ControlsContext3 : LorriLio.Controls.ControlsContext, IControlContext3
    {
        public IScreen3 CreateScreen()
        {
            // A screen is built the same way as any other control, from the shared base activity.
            var ctrl = new Screen(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IButton3 CreateButton()
        {
            // Unqualified names such as Button, TextView and CheckBox resolve to the wrapper
            // classes in this namespace, not to Android.Widget types, because that namespace is
            // not imported here.
            var ctrl = new Button(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public ITextView3 CreateTextView()
        {
            var ctrl = new TextView(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IVerticalLayout3 CreateVerticalLayout()
        {
            var ctrl = new VerticalLayout(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IHorizontalLayout3 CreateHorizontalLayout()
        {
            var ctrl = new HorizontalLayout(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IHorizontalLine3 CreateHorizontalLine()
        {
            var ctrl = new HorizontalLine(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// The context is set right after construction, before the caller can add styles or
        /// children.
        /// </summary>
        public ICheckBox3 CreateCheckBox()
        {
            var ctrl = new CheckBox(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IEditText3 CreateEditText()
        {
            var ctrl = new EditText(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IMemoEdit3 CreateMemoEdit()
        {
            var ctrl = new MemoEdit(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IImage3 CreateImage()
        {
            var ctrl = new Image(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IIndicator3 CreateIndicator()
        {
            var ctrl = new Indicator(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// This is the wrapper in this namespace, which starts hidden and only becomes visible when
        /// Start is called.
        /// </summary>
        public IProgressBar3 CreateProgressBar()
        {
            var ctrl = new ProgressBar(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// Layout containers are returned empty; callers add children through the container
        /// interface.
        /// </summary>
        public IDockLayout3 CreateDockLayout()
        {
            var ctrl = new DockLayout(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IScrollView3 CreateScrollView()
        {
            var ctrl = new ScrollView(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IRecyclerView3 CreateRecyclerView()
        {
            var ctrl = new RecyclerView(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// The new cell has an empty ControlsId. It gets entries only when Cell.CloneProperties
        /// copies a template into it.
        /// </summary>
        public ICell3 CreateCell()
        {
            var ctrl = new Cell(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public ISwipeHorizontalLayout3 CreateSwipeHorizontalLayout()
        {
            // Both swipe layouts follow the same construction pattern as the plain horizontal and
            // vertical layouts above.
            var ctrl = new SwipeHorizontalLayout(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public ISwipeVerticalLayout3 CreateSwipeVerticalLayout()
        {
            var ctrl = new SwipeVerticalLayout(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// The web-based controls below share the same two-step setup. No extra configuration
        /// happens here.
        /// </summary>
        public IWebView3 CreateWebView()
        {
            var ctrl = new WebView(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        public IWebMapGoogle3 CreateWebMapGoogle()
        {
            var ctrl = new WebMapGoogle(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }
        public IWebImage3 CreateWebImage()
        {
            var ctrl = new WebImage(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }

        /// <summary>
        /// The last factory. All methods take no arguments, so any per-control settings are applied
        /// by the caller after creation.
        /// </summary>
        public IMediaPlayer3 CreateMediaPlayer()
        {
            var ctrl = new MediaPlayer(BitBrowserApp.Current.BaseActivity);
            ctrl.SetApplicationContext(LorriLio.Application.ApplicationContext.Current);
            return ctrl;
        }
    }
}
