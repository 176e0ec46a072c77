/*
 * Wraps a native recycler list. The app sets a template Cell and an ArrayList Source, and the
 * native control calls back to bind an item to a cell and to report a shown count. BindData turns
 * each bind callback into an OnBindData event whose handlers can fill the cell and set CssChanged,
 * and that flag is returned to the native side. After editing Source, the app calls UpdateSource
 * to name the range that changed, or Refresh for a full redraw.
 */
using System.Collections;
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "RecyclerView")]
    public class RecyclerView : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private readonly IRecyclerView3 control;

        public RecyclerView()
        {
            control = (ControlsContext.Current as IControlContext3).CreateRecyclerView();
            // Both callbacks are registered once here and stay tied to this wrapper for its
            // lifetime.
            control.SetBindDataHandler(BindData);
            control.SetHasBeenShownHandler(HasBeenShown);
        }

        public bool AutoBinding
        {
            get => control.AutoBinding;
            set => control.AutoBinding = value;
        }

        public bool Visible
        {
            get => control.Visible;
            set => control.Visible = value;
        }

        public string CssClass
        {
            get => control.CssClass;
            set => control.CssClass = value;
        }

        public string Id
        {
            get => control.Id;
            set => control.Id = value;
        }

        public Cell Cell
        {
            // Null passes through the cast; any other object that is not a Cell throws
            // InvalidCastException.
            get => (Cell)control.Cell;
            set => control.Cell = value;
        }

        public ArrayList Source
        {
            get => control.Source;
            set => control.Source = value;
        }

        public void UpdateSource(SourceChanged sourceChanged, int positionStart, int count)
        {
            // Maps the change kind to the matching native range update and passes positionStart
            // and count unchanged. For example, two items added at index 3 are reported as
            // Inserted, 3, 2. A value outside the three cases does nothing.
            switch (sourceChanged)
            {
                case SourceChanged.Inserted:
                    control.UpdateInserted(positionStart, count);
                    break;
                case SourceChanged.Removed:
                    control.UpdateRemoved(positionStart, count);
                    break;
                case SourceChanged.Changed:
                    control.UpdateChanged(positionStart, count);
                    break;
            }
        }

        public void ScrollToPosition(int position)
        {
            control.ScrollToPosition(position);
        }

        protected override ILayoutable Layout => control as ILayoutable;

        public event ResultEventHandler<BindDataArgs> OnBindData;
        public event ResultEventHandler<int> OnHasBeenShown;

        public object GetNativeControl()
        {
            return control;
        }

        public void Refresh()
        {
            control.Refresh();
        }

        private bool BindData(IWrappedControl3 cell, object item, int index)
        {
            // The native side must pass a Cell wrapper or the cast throws. All handlers share this
            // args object, so a CssChanged set by any of them is what gets returned.
            var args = new BindDataArgs((Cell)cell, item, index);
            OnBindData?.Invoke(this, new ResultEventArgs<BindDataArgs>(args));
            return args.CssChanged;
        }

        private void HasBeenShown(int count)
        {
            // The native count becomes the event's result value.
            OnHasBeenShown?.Invoke(this, new ResultEventArgs<int>(count));
        }

        public enum SourceChanged { Inserted, Removed, Changed }

        /// <summary>
        /// CssChanged starts false; a handler sets it to report that it changed the cell's styling.
        /// </summary>
        public class BindDataArgs
        {
            public BindDataArgs(Cell cell, object item, int index)
            {
                Cell = cell;
                Item = item;
                Index = index;
                CssChanged = false;
            }

            public Cell Cell { get; }

            public object Item { get; }

            public int Index { get; }

            public bool CssChanged { get; set; }
        }
    }
}
