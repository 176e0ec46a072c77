/*
 * Wraps native UI controls behind small managed classes that markup can name through their
 * MarkupElement attribute. Each constructor asks ControlsContext.Current, cast to
 * IControlContext3, for a native object and keeps it in a private field. Almost every property,
 * method and event then forwards straight to that object, so control state lives on the native
 * side and not in the wrapper. The container classes (both swipe layouts, ScrollView, DockLayout
 * and HorizontalLayout) also keep a managed list of child wrappers that parallels their native
 * children: AddChild passes the child's native object down and then records the wrapper, and
 * RemoveChild asks the wrapper to remove itself before dropping it from the list. Events are
 * forwarded by wrapping the subscriber in a HandlerWrapper bound to the sending wrapper, and
 * unsubscribing clears the native slot with null.
 */
using System;
using System.Collections.Generic;
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    /// <summary>
    /// Vertical swipe container: its children are tracked twice, as wrappers in controls and as
    /// native objects inside the native layout, and the AddChild and RemoveChild steps keep the two
    /// in the same order.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "SwipeVerticalLayout")]
    public class SwipeVerticalLayout : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        /// <summary>
        /// Native layout from the context. Only CreateInstance assigns it, and only the constructor
        /// calls CreateInstance, so every forwarding member below relies on it being set once at
        /// construction.
        /// </summary>
        private ISwipeVerticalLayout3 control;
        /// <summary>
        /// Hands the native object to BaseRemovable as ILayoutable; the as cast yields null instead
        /// of throwing when the native type does not implement that interface.
        /// </summary>
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        /// <summary>
        /// Child wrappers in insertion order. Position i here is the index that GetControl(int) and
        /// RemoveChild take, so callers must count children in the order they were added.
        /// </summary>
        private List<object> controls = new List<object>();

        public SwipeVerticalLayout()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            // The as cast gives null if the current context is not an IControlContext3, and
            // calling CreateSwipeVerticalLayout on null throws NullReferenceException, so a
            // context of that kind must be current whenever a wrapper is constructed.
            control = (ControlsContext.Current as IControlContext3).CreateSwipeVerticalLayout();
        }
        /// <summary>
        /// Returns the native object itself; each container's AddChild calls this on the child to
        /// pass the native object to its own native container.
        /// </summary>
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        /// <summary>
        /// Returns the live list typed as IEnumerable, so callers see later adds and removes, and
        /// enumerating it while AddChild or RemoveChild runs throws InvalidOperationException.
        /// </summary>
        public IEnumerable<object> Controls
        {
            get { return controls; }
        }

        /// <summary>
        /// Counts the managed wrappers, not the native children; the two agree only while every
        /// child goes through AddChild and RemoveChild.
        /// </summary>
        public int ControlsCount
        {
            get { return controls.Count; }
        }

        public event EventHandler OnSwipe
        {
            // Each add builds a new HandlerWrapper with this wrapper as sender and passes it to
            // SetActionHandler; remove ignores which handler is given and always calls
            // SetActionHandler(null).
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        /// <summary>
        /// Index and Percent go to the native layout unchanged; the wrapper applies no range check
        /// to either value.
        /// </summary>
        public int Index
        {
            get { return control.Index; }
            set { control.Index = value; }
        }

        public int Percent
        {
            get { return control.Percent; }
            set { control.Percent = value; }
        }

        public string Alignment
        {
            get { return control.Alignment; }
            set { control.Alignment = value; }
        }

        public bool Scrollable
        {
            get { return control.Scrollable; }
            set { control.Scrollable = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// Runs base.AddChild, then adds the child's native object to the native container, and
        /// only then appends the wrapper, so controls grows only after both earlier steps return.
        /// The child must implement IWrappedControl3: otherwise the as cast yields null and
        /// GetNativeControl throws NullReferenceException after base.AddChild has already run, and
        /// the wrapper never reaches controls. The native layout must likewise implement
        /// IContainer.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        /// <summary>
        /// Indexes the managed list, so an index below 0 or not below ControlsCount throws
        /// ArgumentOutOfRangeException; with two children, index 2 throws.
        /// </summary>
        public object GetControl(int index)
        {
            return controls[index];
        }

        /// <summary>
        /// The lookup by id is delegated to Helper.FindControl with this container as the root;
        /// recursive defaults to false.
        /// </summary>
        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// The child is read from the list before anything is removed, so a bad index throws before
        /// any change. A child that is a BaseRemovable is told to Remove itself; any other child is
        /// only dropped from controls. Later children shift down by one: removing index 0 of three
        /// makes the former index 2 become index 1.
        /// </summary>
        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            controls.RemoveAt(index);
        }
    }

    /// <summary>
    /// Button forwards three separate gestures, press down, press up and click, each through its
    /// own native setter.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "Button")]
    public class Button : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IButton3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }

        public Button()
        {
            CreateInstance();
        }

        /// <summary>
        /// Text and OnClick are set only after CreateInstance has created the native button they
        /// forward to; the add accessor runs even when handler is null.
        /// </summary>
        public Button(string caption, EventHandler handler)
        {
            CreateInstance();
            Text = caption;
            OnClick += handler;
        }

        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateButton();
        }

        /// <summary>
        /// Hidden from editor member lists by EditorBrowsable while staying public, because
        /// containers still call it to reach the native button.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        /// <summary>
        /// The native Enabled is nullable; a null value reads as true here, while the setter always
        /// stores a concrete true or false.
        /// </summary>
        public bool Enabled
        {
            get { return control.Enabled ?? true; }
            set { control.Enabled = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        /// <summary>
        /// Press down and press up use their own native slots, so subscribing or clearing one
        /// leaves OnClick untouched.
        /// </summary>
        public event EventHandler OnPressDown
        {
            add { control.SetPressDownHandler(new HandlerWrapper(this, value)); }
            remove { control.SetPressDownHandler(null); }
        }

        public event EventHandler OnPressUp
        {
            add { control.SetPressUpHandler(new HandlerWrapper(this, value)); }
            remove { control.SetPressUpHandler(null); }
        }

        public event EventHandler OnClick
        {
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        public string Text
        {
            get { return control.Text; }
            set { control.Text = value; }
        }

        public string OnEvent
        {
            get { return control.OnEvent; }
            set { control.OnEvent = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }

    /// <summary>
    /// Check box wrapper with no events; its state is read and written only through Checked and
    /// Enabled.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "CheckBox")]
    public class CheckBox : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private ICheckBox3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        public CheckBox()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateCheckBox();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public bool Checked
        {
            get { return control.Checked; }
            set { control.Checked = value; }
        }

        /// <summary>
        /// Unlike Button, Enabled here is a plain bool read straight from the native object, with
        /// no default applied.
        /// </summary>
        public bool Enabled
        {
            get { return control.Enabled; }
            set { control.Enabled = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }

    /// <summary>
    /// Same child bookkeeping as SwipeVerticalLayout, over the native layout from
    /// CreateSwipeHorizontalLayout; the two classes keep separate lists and share no state.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "SwipeHorizontalLayout")]
    public class SwipeHorizontalLayout : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        private ISwipeHorizontalLayout3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        /// <summary>
        /// Parallel to the native children, in AddChild order.
        /// </summary>
        private List<object> controls = new List<object>();

        public SwipeHorizontalLayout()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateSwipeHorizontalLayout();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public IEnumerable<object> Controls
        {
            get { return controls; }
        }

        public int ControlsCount
        {
            get { return controls.Count; }
        }

        /// <summary>
        /// Only one native slot backs OnSwipe: a second subscription calls SetActionHandler again
        /// with a new wrapper, and any remove clears the slot.
        /// </summary>
        public event EventHandler OnSwipe
        {
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        public int Index
        {
            get { return control.Index; }
            set { control.Index = value; }
        }

        public int Percent
        {
            get { return control.Percent; }
            set { control.Percent = value; }
        }

        public string Alignment
        {
            get { return control.Alignment; }
            set { control.Alignment = value; }
        }

        public bool Scrollable
        {
            get { return control.Scrollable; }
            set { control.Scrollable = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// Order matters: the wrapper is appended last, so a failure in base.AddChild or in the
        /// native add leaves controls unchanged. If both accept the same wrapper twice, it is
        /// appended twice and appears at two indices.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        /// <summary>
        /// Returns the wrapper, not the native object; use GetNativeControl on the result to reach
        /// the native child.
        /// </summary>
        public object GetControl(int index)
        {
            return controls[index];
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// This method makes no call on its own native control; the only step beyond the list is
        /// the child's Remove.
        /// </summary>
        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            controls.RemoveAt(index);
        }
    }

    /// <summary>
    /// Scrolling container with the same child bookkeeping; it reports scrolling through OnScroll
    /// and exposes the scroll position read-only.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "ScrollView")]
    public class ScrollView : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        private IScrollView3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        private List<object> controls = new List<object>();

        public ScrollView()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateScrollView();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public IEnumerable<object> Controls
        {
            get { return controls; }
        }

        public int ControlsCount
        {
            get { return controls.Count; }
        }

        /// <summary>
        /// Scrolling uses the native action handler slot, so OnScroll carries
        /// HandlerWrapper-wrapped subscribers like the click and swipe events elsewhere.
        /// </summary>
        public event EventHandler OnScroll
        {
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        public int Index
        {
            get { return control.Index; }
            set { control.Index = value; }
        }

        /// <summary>
        /// Has only a getter, so the scroll position can be read from the native view but not set
        /// through this wrapper, unlike Index, which has a setter.
        /// </summary>
        public int ScrollIndex
        {
            get { return control.ScrollIndex; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// Same three steps as the other containers: base first, native container second, managed
        /// list last.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        public object GetControl(int index)
        {
            return controls[index];
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException at the lookup, before Remove or
        /// RemoveAt runs.
        /// </summary>
        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            controls.RemoveAt(index);
        }
    }

    /// <summary>
    /// Container that reports taps through OnClick and carries an OnEvent string forwarded to the
    /// native layout.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "DockLayout")]
    public class DockLayout : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        private IDockLayout3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        private List<object> controls = new List<object>();

        public DockLayout()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateDockLayout();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public IEnumerable<object> Controls
        {
            get { return controls; }
        }

        public int ControlsCount
        {
            get { return controls.Count; }
        }

        /// <summary>
        /// OnClick maps to the native action handler, the same slot the swipe layouts use for
        /// OnSwipe.
        /// </summary>
        public event EventHandler OnClick
        {
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        public string OnEvent
        {
            get { return control.OnEvent; }
            set { control.OnEvent = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// The child's native object goes to the native dock layout before the wrapper is recorded,
        /// keeping both child lists in the same order.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        public object GetControl(int index)
        {
            return controls[index];
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// Non-removable children are only dropped from the list; ControlsCount falls by one either
        /// way.
        /// </summary>
        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            controls.RemoveAt(index);
        }
    }

    /// <summary>
    /// Activity indicator with no state of its own beyond the common properties; Start and Stop are
    /// forwarded as they are.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "Indicator")]
    public class Indicator : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IIndicator3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        public Indicator()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateIndicator();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// Start and Stop go straight to the native indicator; the wrapper does not track whether
        /// it is running.
        /// </summary>
        public void Start()
        {
            control.Start();
        }

        public void Stop()
        {
            control.Stop();
        }
    }

    /// <summary>
    /// Image wrapper that takes its picture either from the Source string or from a stream.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "Image")]
    public class Image : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IImage3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }

        public Image()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateImage();
        }

        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public string Source
        {
            get { return control.Source; }
            set { control.Source = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// The stream is passed straight to the native image; this wrapper neither reads, rewinds
        /// nor disposes it, so the caller keeps ownership.
        /// </summary>
        public void LoadFromStream(System.IO.Stream s)
        {
            control.LoadFromStream(s);
        }
    }

    /// <summary>
    /// Single-line text input that also takes part in data binding through IDataBind.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "EditText")]
    public class EditText : BaseRemovable, IWrappedControl3, IIdentifiable, IDataBind
    {
        private IEditText3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        public EditText()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateEditText();
        }

        public object GetNativeControl()
        {
            return control;
        }

        /// <summary>
        /// Forwarded to the native edit control; the wrapper keeps no copy of this flag.
        /// </summary>
        public bool NeedSecure
        {
            get { return control.NeedSecure; }
            set { control.NeedSecure = value; }
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public string Text
        {
            get { return control.Text; }
            set { control.Text = value; }
        }

        public string Placeholder
        {
            get { return control.Placeholder; }
            set { control.Placeholder = value; }
        }

        public bool Enabled
        {
            get { return control.Enabled; }
            set { control.Enabled = value; }
        }

        /// <summary>
        /// Length, Required, Mask and Keyboard go to the native control unchanged; the wrapper
        /// checks none of them.
        /// </summary>
        public int Length
        {
            get { return control.Length; }
            set { control.Length = value; }
        }

        public bool Required
        {
            get { return control.Required; }
            set { control.Required = value; }
        }

        public string Mask
        {
            get { return control.Mask; }
            set { control.Mask = value; }
        }

        public string Keyboard
        {
            get { return control.Keyboard; }
            set { control.Keyboard = value; }
        }

        public bool AutoFocus
        {
            get { return control.AutoFocus; }
            set { control.AutoFocus = value; }
        }

        /// <summary>
        /// Change, gain-focus and lose-focus each have their own native setter, so clearing one
        /// keeps the others.
        /// </summary>
        public event EventHandler OnChange
        {
            add { control.SetOnChange(new HandlerWrapper(this, value)); }
            remove { control.SetOnChange(null); }
        }

        public event EventHandler OnGetFocus
        {
            add { control.SetOnGetFocus(new HandlerWrapper(this, value)); }
            remove { control.SetOnGetFocus(null); }
        }

        public event EventHandler OnLostFocus
        {
            add { control.SetOnLostFocus(new HandlerWrapper(this, value)); }
            remove { control.SetOnLostFocus(null); }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// SetFocus and ClearFocus act on the native control immediately; the focus events above
        /// report the resulting changes only if handlers are set.
        /// </summary>
        public void SetFocus()
        {
            control.SetFocus();
        }

        public void ClearFocus()
        {
            control.ClearFocus();
        }

        /// <summary>
        /// The DataBind attribute names Text for this member; the binder object itself is stored on
        /// the native control, not in the wrapper.
        /// </summary>
        [Controls.DataBind("Text")]
        public IDataBinder Value
        {
            get
            {
                return control.Value;
            }
            set
            {
                control.Value = value;
            }
        }

        /// <summary>
        /// Forwards to the native control, which holds the binder set through Value.
        /// </summary>
        public void DataBind()
        {
            control.DataBind();
        }
    }

    /// <summary>
    /// Multi-line counterpart of EditText with the same members except NeedSecure, which this
    /// wrapper does not expose.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "MemoEdit")]
    public class MemoEdit : BaseRemovable, IWrappedControl3, IIdentifiable, IDataBind
    {
        private IMemoEdit3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        public MemoEdit()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateMemoEdit();
        }

        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public string Text
        {
            get { return control.Text; }
            set { control.Text = value; }
        }

        public string Placeholder
        {
            get { return control.Placeholder; }
            set { control.Placeholder = value; }
        }

        public bool Enabled
        {
            get { return control.Enabled; }
            set { control.Enabled = value; }
        }

        public int Length
        {
            get { return control.Length; }
            set { control.Length = value; }
        }

        public bool Required
        {
            get { return control.Required; }
            set { control.Required = value; }
        }

        public string Mask
        {
            get { return control.Mask; }
            set { control.Mask = value; }
        }

        public string Keyboard
        {
            get { return control.Keyboard; }
            set { control.Keyboard = value; }
        }

        public bool AutoFocus
        {
            get { return control.AutoFocus; }
            set { control.AutoFocus = value; }
        }

        public event EventHandler OnChange
        {
            add { control.SetOnChange(new HandlerWrapper(this, value)); }
            remove { control.SetOnChange(null); }
        }

        public event EventHandler OnGetFocus
        {
            add { control.SetOnGetFocus(new HandlerWrapper(this, value)); }
            remove { control.SetOnGetFocus(null); }
        }

        public event EventHandler OnLostFocus
        {
            add { control.SetOnLostFocus(new HandlerWrapper(this, value)); }
            remove { control.SetOnLostFocus(null); }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        public void SetFocus()
        {
            control.SetFocus();
        }

        public void ClearFocus()
        {
            control.ClearFocus();
        }

        /// <summary>
        /// The binder is read from and written to the native memo control; setting it does not call
        /// DataBind, which stays a separate call.
        /// </summary>
        [Controls.DataBind("Text")]
        public IDataBinder Value
        {
            get
            {
                return control.Value;
            }
            set
            {
                control.Value = value;
            }
        }

        public void DataBind()
        {
            control.DataBind();
        }
    }
    /// <summary>
    /// Divider wrapper exposing only the members every wrapper here shares.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "HorizontalLine")]
    public class HorizontalLine : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IHorizontalLine3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        public HorizontalLine()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateHorizontalLine();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }

    /// <summary>
    /// Row container with the same child bookkeeping, plus click, press down and press up events
    /// and an OnEvent string.
    /// </summary>
    [MarkupElement("LorriLio.ClientModel3.UI", "HorizontalLayout")]
    public class HorizontalLayout : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        private IHorizontalLayout3 control;
        protected override ILayoutable Layout { get { return control as ILayoutable; } }
        private List<object> controls = new List<object>();

        public HorizontalLayout()
        {
            CreateInstance();
        }
        private void CreateInstance()
        {
            control = (ControlsContext.Current as IControlContext3).CreateHorizontalLayout();
        }
        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }

        public string CssClass
        {
            get { return control.CssClass; }
            set { control.CssClass = value; }
        }

        public string Id
        {
            get { return control.Id; }
            set { control.Id = value; }
        }

        public IEnumerable<object> Controls
        {
            get { return controls; }
        }

        public int ControlsCount
        {
            get { return controls.Count; }
        }

        public event EventHandler OnClick
        {
            add { control.SetActionHandler(new HandlerWrapper(this, value)); }
            remove { control.SetActionHandler(null); }
        }

        /// <summary>
        /// Press down and press up use native slots separate from OnClick, so all three can be set
        /// at once.
        /// </summary>
        public event EventHandler OnPressDown
        {
            add { control.SetPressDownHandler(new HandlerWrapper(this, value)); }
            remove { control.SetPressDownHandler(null); }
        }

        public event EventHandler OnPressUp
        {
            add { control.SetPressUpHandler(new HandlerWrapper(this, value)); }
            remove { control.SetPressUpHandler(null); }
        }

        public string OnEvent
        {
            get { return control.OnEvent; }
            set { control.OnEvent = value; }
        }

        public void Refresh()
        {
            control.Refresh();
        }

        /// <summary>
        /// Wrapper last: if the native add throws, ControlsCount and the native child count are not
        /// raised.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        public object GetControl(int index)
        {
            return controls[index];
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// Removal from the list happens after the child's Remove, because the child has to be
        /// looked up by index first.
        /// </summary>
        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            controls.RemoveAt(index);
        }
    }
}
