/*
 * Wraps a native screen from the current controls context and pairs it with a value stack that
 * holds the screen's data. Its properties read and write straight through to the native screen.
 * Children are attached to the native container and also kept in a local list, whose order drives
 * index lookups and removal. Show raises script events on the bound class object: OnLoading on the
 * first call only, OnDraw from the native show callback, then OnShow. SetClassObject also builds
 * the function wrapper that LoadFromStream passes to the screen factory, so the two calls work
 * together.
 */
namespace LorriLio.ClientModel3.UI
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using LorriLio.Application.BusinessProcess;
    using LorriLio.Application.Controls;
    using LorriLio.Application.ValueStack;
    using Common.BusinessProcess.Factory;
    using Common.Application.Exceptions;
    using Common.Controls;
    using Common.Develop;
    using Common.ValueStack;
    using global::ILInterpreter;
    using ILInterpreter.Solution;

    [MarkupElement("LorriLio.ClientModel3.UI", "Screen")]
    public class Screen : IWrappedControl3, IClassObjectAware, IContainer, IPropertyBag, IRemovableContainer
    {
        /// <summary>
        /// Wrapper objects as added, in order; an index into this list is the index GetControl and
        /// RemoveChild take.
        /// </summary>
        private readonly List<object> controls = new List<object>();
        private IScreen3 screen = null;
        private IValueStack stack = null;
        private System.IO.Stream cssStyle = null;
        /// <summary>
        /// Set by the first Show so that OnLoading is raised once per instance, however many times
        /// the screen is shown.
        /// </summary>
        private bool loaded = false;
        private ClassObject classObject;
        private ExternalFunctionWrapper extFuncWrapper;

        public Screen()
        {
            this.CreateInstance();
        }

        private void CreateInstance()
        {
            this.screen = (ControlsContext.Current as IControlContext3).CreateScreen();
            this.stack = ValueStackContext.Current.CreateValueStack(null);
        }

        public string Id
        {
            get
            {
                return this.screen.Id;
            }
            set
            {
                this.screen.Id = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.screen.Visible;
            }
            set
            {
                this.screen.Visible = value;
            }
        }

        public string StyleSheet
        {
            get
            {
                return this.screen.StyleSheet;
            }
            set
            {
                this.screen.StyleSheet = value;
            }
        }

        public string CssClass
        {
            get
            {
                return this.screen.CssClass;
            }
            set
            {
                this.screen.CssClass = value;
            }
        }

        public IEnumerable<object> Controls
        {
            get
            {
                return this.controls;
            }
        }

        public int ControlsCount
        {
            get
            {
                return this.controls.Count;
            }
        }

        /// <summary>
        /// The native child is attached first and the wrapper is recorded second, so Controls lists
        /// only children the native screen accepted.
        /// </summary>
        public void AddChild(object obj)
        {
            (this.screen as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            this.controls.Add(obj);
        }

        /// <summary>
        /// A child that is a BaseRemovable removes itself through Remove before its entry is
        /// dropped; an index outside the list throws from the list indexer.
        /// </summary>
        public void RemoveChild(int index)
        {
            (this.controls[index] as BaseRemovable)?.Remove();
            this.controls.RemoveAt(index);
        }

        /// <summary>
        /// A null dictionary does nothing. For each entry, any value already under that key is
        /// removed before the push, so the new value replaces the old one. An IObjectWrapper is
        /// unwrapped first, so the stack holds the inner object: an entry "x" holding a wrapper
        /// ends up as "x" mapped to the wrapped object.
        /// </summary>
        public void SetData(IDictionary<string, object> args = null)
        {
            if (args != null)
            {
                foreach (var arg in args)
                {
                    if (this.stack.Values.ContainsKey(arg.Key))
                    {
                        this.stack.Values.Remove(arg.Key);
                    }

                    object obj = arg.Value;
                    if (obj is IObjectWrapper)
                    {
                        obj = ((IObjectWrapper)obj).GetWrappedObject();
                    }

                    this.stack.Push(arg.Key, obj);
                }
            }
        }

        public void Show()
        {
            this.Show(ShowAnimationType.Fade);
        }

        public void Show(ShowAnimationType animationType)
        {
            // Reads the native screen's InternalId property by reflection and uses it only to
            // label the timing entries.
            var screenId = screen.GetType().GetProperty("InternalId").GetValue(screen);
            TimeStamp.Start($"TOTAL {screenId}");

            if (!this.loaded)
            {
                this.InvokeEvent("OnLoading");
                this.loaded = true;
            }

            this.screen.Show(animationType, () =>
            {
                this.InvokeEvent("OnDraw");
            });

            // The style sheet is loaded only while the stream is at position 0, so if reading
            // moves the position, later Show calls skip reloading it.
            if (this.cssStyle.Position == 0)
            {
                TimeStamp.Start($"STYLES {screenId}");
                this.screen.LoadStyleSheet(this.cssStyle);
                TimeStamp.Log($"STYLES {screenId}");
            }

            this.InvokeEvent("OnShow");
        }

        public void LoadStyleSheet(Stream style)
        {
            this.cssStyle = style;
        }

        /// <summary>
        /// Builds the screen from markup only while it has no children, so a second call on a
        /// populated screen does nothing.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            if (this.controls.Count == 0)
            {
                var factory = BusinessProcessContext.Current.CreateScreenFactory();
                factory.LoadFromStream(this, this.extFuncWrapper, this.stack, s);
            }
        }

        public virtual void OnLoading()
        {
        }

        public virtual void OnLoaded()
        {
        }

        public virtual void OnShow()
        {
        }

        public virtual void OnDraw()
        {
        }

        /// <summary>
        /// Always throws; screens are created through Application.CreateInstance.
        /// </summary>
        public static Screen CreateScreen(string typeName)
        {
            throw new Exception("CreateScreen method is obsolete. Use Application.CreateInstance instead.");
        }

        /// <summary>
        /// Exposes stack.Values, the same dictionary that SetData checks and removes keys from.
        /// </summary>
        public IDictionary<string, object> Variables
        {
            get { return this.stack.Values; }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object GetNativeControl()
        {
            return this.screen;
        }

        /// <summary>
        /// Also builds the function wrapper that LoadFromStream hands to the factory, so functions
        /// called from markup run against this class object.
        /// </summary>
        public void SetClassObject(ClassObject obj)
        {
            this.classObject = obj;
            this.extFuncWrapper = new ExternalFunctionWrapper(obj);
        }

        public ClassObject GetClassObject()
        {
            return this.classObject;
        }

        public void SetValue(string propertyName, object value)
        {
        }

        /// <summary>
        /// Runs the named handler on the bound class object with no arguments.
        /// </summary>
        private void InvokeEvent(string eventName)
        {
            SolutionContext.Invoke(this.classObject, eventName, new object[] { });
        }

        public object GetControl(int index)
        {
            return this.controls[index];
        }

        public void SetPropertyValue(string id, object value)
        {
            this.classObject.SetPropertyValue(id, value);
        }

        public EventHandler GetHandler(string id)
        {
            return this.classObject.GetHandler(id);
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        private void SetAutoFocus()
        {
            var autoFocusControl = Helper.FindAutoFocusControl(this);
            if (autoFocusControl != null)
            {
                autoFocusControl.SetFocus();
            }
        }

        /// <summary>
        /// Adapts the bound class object to IExternalFunction for the screen factory. Both call
        /// methods forward to SolutionContext.InvokeLocal with the given name and arguments.
        /// Variable lookup always throws NotSupportedException.
        /// </summary>
        private class ExternalFunctionWrapper : IExternalFunction
        {
            private ClassObject classObject;

            public ExternalFunctionWrapper(ClassObject obj)
            {
                this.classObject = obj;
            }
            public object CallFunction(string functionName, object[] parameters)
            {
                return SolutionContext.InvokeLocal(this.classObject, functionName, parameters);
            }
            public object CallFunctionNoException(string functionName, object[] parameters)
            {
                return SolutionContext.InvokeLocal(this.classObject, functionName, parameters);
            }
            public object CallVariable(string varName)
            {
                throw new NotSupportedException();
            }
        }
    }
}
