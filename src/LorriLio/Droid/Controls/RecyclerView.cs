using System;
using System.Collections;
using System.Collections.Generic;
using LorriLio.Application.Controls;
using LorriLio.Application.Exceptions;
using LorriLio.Application.StyleSheet;
using LorriLio.Application.Translator;
using LorriLio.ClientModel3.UI;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid.StyleSheet;
using LorriLio.Droid.UI;
using LorriLio.ILInterpreter.Solution;
using ILInterpreter;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Control = LorriLio.Droid.UI.Control<LorriLio.Droid.Controls.RecyclerView.RecyclerViewNative>;

namespace LorriLio.Droid.Controls
{
    internal class RecyclerView : Control, IRecyclerView3
    {
        private EventBindData _eventBindData;
        private EventHasBeenShown _eventHasBeenShown;
        private LorriLio.ClientModel3.UI.Cell _cell;
        private ArrayList _source;
        private int _hasBeenShown;
        private IBound _styleBound;

        public RecyclerView(BaseScreen activity)
            : base(activity)
        {
            AutoBinding = true;
        }

        public sealed class RecyclerViewNative : Android.Support.V7.Widget.RecyclerView
        {
            private readonly RecyclerView _recyclerView;
            private int prevHasBeenShown = 0;

            public RecyclerViewNative(Context activity, RecyclerView recyclerView)
                : base(activity)
            {
                _recyclerView = recyclerView;
            }

            public override void OnScrolled(int dx, int dy)
            {
                base.OnScrolled(dx, dy);
                // Fires the handler only when the furthest bound row has changed since the last
                // scroll. Binding alone never fires it.
                if (_recyclerView._hasBeenShown != prevHasBeenShown)
                {
                    // Caps the reported value at the row count.
                    if (_recyclerView._hasBeenShown > _recyclerView._source.Count)
                    {
                        _recyclerView._hasBeenShown = _recyclerView._source.Count;
                    }
                    prevHasBeenShown = _recyclerView._hasBeenShown;
                    _recyclerView._eventHasBeenShown?.Invoke(prevHasBeenShown);
                }
            }
        }

        class Adapter : Android.Support.V7.Widget.RecyclerView.Adapter
        {
            private RecyclerView _recyclerView;
            private List<Binding> _properties = null;

            public Adapter(RecyclerView recyclerView)
            {
                _recyclerView = recyclerView;
            }

            public override int ItemCount
            {
                get { return _recyclerView.Source.Count; }
            }

            public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
            {
                Object item = _recyclerView.Source[position];
                Cell control = (Cell)((ViewHolder)holder).Cell.GetNativeControl();
                control.Item = item;

                if (_recyclerView.AutoBinding)
                {
                    CreateBindings(control);
                    Bind(control);
                }

                // Rows are restyled on rebind only when the handler returns true. This runs after
                // auto-binding, so the new content is in place before it is measured.
                if (_recyclerView._eventBindData != null
                    && _recyclerView._eventBindData(((ViewHolder)holder).Cell, item, position))
                {
                    ApplyStylesCell(control);
                }

                // _hasBeenShown only grows. It holds the number of rows bound so far (the highest
                // position + 1) and is reset only when a new adapter is set.
                if (position + 1 > _recyclerView._hasBeenShown)
                {
                    _recyclerView._hasBeenShown = position + 1;
                }
            }

            public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                // Every holder gets its own clone of the template cell. The template's native
                // properties are copied only after the clone's view exists.
                var cell = (LorriLio.ClientModel3.UI.Cell)((ICloneable)_recyclerView.Cell).Clone();

                Cell newControl = (Cell)cell.GetNativeControl();
                Cell template = (Cell)_recyclerView.NativeCell;

                newControl.CreateView();
                LorriLio.Droid.Controls.Cell.CloneProperties(newControl, template);
                // Each new holder is styled once here. A recycled row keeps this layout unless the
                // bind handler asks for a restyle.
                ApplyStylesCell(newControl);

                return new ViewHolder(cell);
            }

            private void ApplyStylesCell(Cell control)
            {
                _recyclerView.CurrentStyleSheet.Assign(control);
                // This needs Apply or ReApply to have stored _styleBound before any row is styled.
                var refWidth = _recyclerView._styleBound.Width;
                var refHeight = _recyclerView._styleBound.Height;

                var helper = _recyclerView.CurrentStyleSheet.Helper;
                var width = helper.Width(control, refWidth);
                var height = helper.Height(control, refHeight);

                var bound = control.ApplyStyles(_recyclerView.CurrentStyleSheet,
                    StyleSheetContext.Current.CreateBound(width, height),
                    StyleSheetContext.Current.CreateBound(refWidth, float.PositiveInfinity));

                control.Frame = ControlsContext.Current.CreateRectangle(0, 0, bound);
                control.View.LayoutParameters = new AbsListView.LayoutParams(Helper.Round(control.Frame.Width),
                    Helper.Round(control.Frame.Height));
            }

            class ViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
            {
                public ViewHolder(LorriLio.ClientModel3.UI.Cell item)
                    : base(((LorriLio.Droid.UI.Control)item.GetNativeControl()).View)
                {
                    Cell = item;
                }

                public LorriLio.ClientModel3.UI.Cell Cell { get; }
            }

            struct Binding
            {
                public string Id;
                public string Property;
            }

            private void CreateBindings(Cell cell)
            {
                // The binding list is built once per adapter, from the first bound item whose cell
                // has control ids. A getter that throws for that item is dropped for every later
                // row. A new adapter, made when Cell or Source changes, builds the list again.
                if (_properties == null
                    && cell.ControlsId.Count > 0)
                {
                    _properties = new List<Binding>();
                    foreach (var item in cell.ControlsId)
                    {
                        // Each control id is looked up on the item as a getter named "get_" plus
                        // the id.
                        var property = $"get_{item.Key}";

                        try
                        {
                            SolutionContext.InvokeLocal((ClassObject)cell.Item, property);
                            _properties.Add(new Binding() { Id = item.Key, Property = property });
                        }
                        catch { }
                    }
                }
            }

            private void Bind(Cell cell)
            {
                if (_properties != null)
                {
                    foreach (var item in _properties)
                    {
                        var value = SolutionContext.InvokeLocal((ClassObject)cell.Item, item.Property);
                        if (cell.ControlsId[item.Id] is IContent3 control)
                        {
                            control.Content = value;
                        }
                    }
                }
            }
        }

        private Cell NativeCell
        {
            get { return (Cell)_cell.GetNativeControl(); }
        }

        private void UpdateAdapter()
        {
            if (_cell != null
                && _source != null)
            {
                // An adapter is made only once both Cell and Source are set. Setting a new adapter
                // restarts the shown-row count.
                _view.SetAdapter(new Adapter(this));
                _hasBeenShown = 0;
            }
            else
            {
                // Without both, the old adapter is taken away, so it reads neither a null Cell nor
                // a null Source.
                _view?.SetAdapter(null);
            }
        }

        private void UpdateSource(Action<int, int> action, int positionStart, int count, int removed = 0)
        {
            // A negative start becomes 0 and a start past the end becomes the last index. Each
            // case reports a non-fatal error instead of throwing. Removed rows are already gone
            // from the source, so their range is checked against the rows there were.
            positionStart = Clamp(positionStart, removed);
            if (count != 0)
            {
                // Trims the range so it ends at the last row. With 10 rows, start 8 and count 5:
                // Clamp(12) is 9, so count becomes 9 + 1 - 8 = 2. A count of 0 is passed on
                // unchanged.
                count = Clamp(positionStart + count - 1, removed) + 1 - positionStart;
            }

            action.Invoke(positionStart, count);
        }

        private int Clamp(int position, int removed = 0)
        {
            if (position < 0)
            {
                CurrentContext.HandleException(new NonFatalException(D.ERROR, "Index of Row out of range"));
                return 0;
            }

            if (position >= _source.Count + removed)
            {
                CurrentContext.HandleException(new NonFatalException(D.ERROR, "Index of Row out of range"));
                return _source.Count + removed - 1;
            }

            return position;
        }

        #region Public Properties

        public new object Parent => base.Parent;

        public bool AutoBinding { get; set; }

        public IWrappedControl3 Cell
        {
            get { return _cell; }
            set
            {
                if (_cell != value)
                {
                    _cell = (LorriLio.ClientModel3.UI.Cell)value;
                    UpdateAdapter();
                }
            }
        }

        public ArrayList Source
        {
            get { return _source; }
            set
            {
                // The adapter is rebuilt only when a different list is assigned. Changes made
                // inside the same list must be reported through UpdateInserted, UpdateRemoved or
                // UpdateChanged.
                if (_source != value)
                {
                    _source = value;
                    UpdateAdapter();
                }
            }
        }

        #endregion

        #region Public Methods

        public void UpdateInserted(int positionStart, int count)
        {
            UpdateSource(_view.GetAdapter().NotifyItemRangeInserted, positionStart, count);
        }

        public void UpdateRemoved(int positionStart, int count)
        {
            UpdateSource(_view.GetAdapter().NotifyItemRangeRemoved, positionStart, count, count);
        }

        public void UpdateChanged(int positionStart, int count)
        {
            UpdateSource(_view.GetAdapter().NotifyItemRangeChanged, positionStart, count);
        }

        public void ScrollToPosition(int position)
        {
            // An empty list returns early because Clamp would give -1 here.
            if (_source == null || _source.Count == 0)
            { return; }

            position = Clamp(position);
            _view.ScrollToPosition(position);
            _view.SmoothScrollToPosition(position);
        }

        public void SetActionHandler(IActionHandler handler)
        {
        }

        public void SetBindDataHandler(EventBindData eventBindData)
        {
            _eventBindData = eventBindData;
        }

        public void SetHasBeenShownHandler(EventHasBeenShown eventHasBeenShown)
        {
            _eventHasBeenShown = eventHasBeenShown;
        }

        #endregion

        #region ControlBase

        public override void CreateView()
        {
            _view = new RecyclerViewNative(Activity, this);
            _view.SetLayoutManager(new LinearLayoutManager(Activity));
            _view.DescendantFocusability = DescendantFocusability.AfterDescendants;
            // Marks the list's own size as independent of adapter content changes.
            _view.HasFixedSize = true;
        }

        protected override IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            base.Apply(stylesheet, styleBound, maxBound);

            _view.SetBackgroundColor(stylesheet.Helper
                .BackgroundColor(this).ToColorOrTransparent());

            _styleBound = styleBound;
            return styleBound;
        }

        protected override IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            var helper = StyleSheetContext.Current.CreateHelper(styles, CurrentStyleSheet, this);

            // The background changes only when the given styles include a background color.
            if (styles.Count > 0
                && helper.TryGet(out IBackgroundColor background))
            {
                _view.SetBackgroundColor(background.ToColorOrTransparent());
            }

            _view.Invalidate();


            _styleBound = styleBound;
            return styleBound;
        }

        #endregion
    }
}
