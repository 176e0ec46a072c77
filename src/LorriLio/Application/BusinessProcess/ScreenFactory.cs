using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using LorriLio.Common.Application;
using LorriLio.Common.BusinessProcess.Controllers;
using LorriLio.Common.BusinessProcess.Factory;
using LorriLio.Common.Controls;
using LorriLio.Common.ValueStack;
using LorriLio.ILInterpreter.Solution;

namespace LorriLio.Application.BusinessProcess
{
    /// <summary>
    /// Builds screens from markup. An element is made as the class whose MarkupElement names its
    /// namespace and local name (one without a namespace matches by name alone). An attribute sets
    /// the property of its name, or binds the event of its name to the screen's method it names;
    /// "Id" also puts the object into the screen's field of that name. A value "$name.Member..." is
    /// read from the value stack, "$Name()" is the screen's function; on a DataBind property
    /// "$name.Member" binds the control to that member, and the control shows its value at once. A
    /// child element is added with AddChild, or, when the parent is no container, set to the
    /// parent's property of its type; a component (no native control) is kept by its id alone, not
    /// added to a control. Each control gets its native view as it is made.
    /// </summary>
    public class ScreenFactory : IScreenFactory
    {
        private const string ControlsNamespace = "LorriLio.ClientModel3.UI";

        private static readonly Dictionary<Assembly, Dictionary<XName, Type>> Elements = new Dictionary<Assembly, Dictionary<XName, Type>>();

        /// <summary>
        /// The object of the root element of the solution's markup resource, filled from it.
        /// </summary>
        public object CreateScreen(string screenName, IValueStack stack, IScreenController controller, object styleCache)
        {
            using (var stream = ((IApplicationContext3)ApplicationContext.Current).SolutionManager.GetResourceStream(screenName))
            {
                var root = XDocument.Load(stream).Root;
                var screen = Activator.CreateInstance(FindType(root.Name));
                SolutionContext.Attach(screen);
                CreateView(screen);
                this.Fill(screen, root, screen as IPropertyBag, stack, null);
                return screen;
            }
        }

        public void LoadFromStream(object screen, IExternalFunction func, IValueStack stack, Stream stream)
        {
            CreateView(screen);
            this.Fill(screen, XDocument.Load(stream).Root, screen as IPropertyBag, stack, func);
        }

        /// <summary>
        /// The objects a markup fragment makes; its elements are in the controls' namespace unless
        /// they say otherwise. Their ids and events are bound to no screen.
        /// </summary>
        public IEnumerable<object> CreateControls(string xml)
        {
            var fragment = XElement.Parse("<Fragment xmlns=\"" + ControlsNamespace + "\">" + xml + "</Fragment>");
            return fragment.Elements().Select(e => this.Create(e, null, null, null)).ToList();
        }

        private object Create(XElement element, IPropertyBag bag, IValueStack stack, IExternalFunction func)
        {
            var obj = Activator.CreateInstance(FindType(element.Name));
            CreateView(obj);
            this.Fill(obj, element, bag, stack, func);
            return obj;
        }

        /// <summary>
        /// A control gets its native view as it is made, so the script can use it before the screen
        /// shows.
        /// </summary>
        private static void CreateView(object obj)
        {
            ((obj as IWrappedControl3)?.GetNativeControl() as ILayoutable)?.CreateView();
        }

        private void Fill(object obj, XElement element, IPropertyBag bag, IValueStack stack, IExternalFunction func)
        {
            var type = obj.GetType();
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                var name = attribute.Name.LocalName;
                var ev = type.GetEvent(name);
                if (ev != null)
                {
                    var handler = bag?.GetHandler(attribute.Value);
                    if (handler == null)
                        throw new InvalidOperationException(string.Format("The screen has no method '{0}' for {1}.{2}", attribute.Value, type.Name, name));
                    ev.AddEventHandler(obj, ev.EventHandlerType == typeof(EventHandler) ? handler : Delegate.CreateDelegate(ev.EventHandlerType, handler, typeof(EventHandler).GetMethod("Invoke")));
                    continue;
                }
                var property = type.GetProperty(name);
                if (property == null || !property.CanWrite)
                    throw new InvalidOperationException(string.Format("{0} has no property '{1}'", type.Name, name));
                var binding = property.IsDefined(typeof(LorriLio.Controls.DataBindAttribute), true) && attribute.Value.StartsWith("$") && attribute.Value.Contains(".");
                property.SetValue(obj, binding ? Binder(attribute.Value, stack, func) : Convert(Value(attribute.Value, stack, func), property.PropertyType));
                if (binding)
                    (obj as IDataBind)?.DataBind();
                if (name == "Id")
                    bag?.SetPropertyValue(attribute.Value, obj);
            }
            foreach (var child in element.Elements())
            {
                var item = this.Create(child, bag, stack, func);
                if (item is IComponent && obj is IWrappedControl3)
                    continue;
                var container = obj as IContainer;
                if (container != null)
                {
                    container.AddChild(item);
                    continue;
                }
                var property = type.GetProperties().FirstOrDefault(p => p.CanWrite && p.PropertyType.IsInstanceOfType(item));
                if (property == null)
                    throw new InvalidOperationException(string.Format("{0} takes no {1}", type.Name, child.Name.LocalName));
                property.SetValue(obj, item);
            }
        }

        private static object Value(string text, IValueStack stack, IExternalFunction func)
        {
            if (text.Length < 2 || text[0] != '$')
                return text;
            var path = text.Substring(1).Split('.');
            object value;
            if (path[0].EndsWith("()"))
                value = func.CallFunction(path[0].Substring(0, path[0].Length - 2), new object[0]);
            else if (stack == null || !stack.Values.TryGetValue(path[0], out value))
                throw new InvalidOperationException(string.Format("The screen has no variable '{0}'", path[0]));
            foreach (var member in path.Skip(1))
                value = Member(value, member);
            return value;
        }

        /// <summary>
        /// "$name.Member..." for a DataBind property: a binder of the last member of what the rest
        /// reads.
        /// </summary>
        private static IDataBinder Binder(string text, IValueStack stack, IExternalFunction func)
        {
            var dot = text.LastIndexOf('.');
            return new DataBinder(Value(text.Substring(0, dot), stack, func), text.Substring(dot + 1));
        }

        private static object Member(object obj, string name)
        {
            var classObject = obj as global::ILInterpreter.ClassObject;
            if (classObject != null && classObject.HasProperty(name))
                return classObject.GetPropertyValue(name);
            var property = obj?.GetType().GetProperty(name);
            if (property == null)
                throw new InvalidOperationException(string.Format("'{0}' has no member '{1}'", obj, name));
            return property.GetValue(obj);
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsEnum ? Enum.Parse(type, value.ToString(), true) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static Type FindType(XName name)
        {
            var assemblies = new[] { typeof(ScreenFactory).Assembly, SolutionContext.Package?.Assembly };
            foreach (var assembly in assemblies.Where(a => a != null))
            {
                Dictionary<XName, Type> types;
                lock (Elements)
                {
                    if (!Elements.TryGetValue(assembly, out types))
                        Elements[assembly] = types = assembly.GetTypes()
                            .Select(t => new { Type = t, Element = (MarkupElementAttribute)Attribute.GetCustomAttribute(t, typeof(MarkupElementAttribute), false) })
                            .Where(t => t.Element != null)
                            .ToDictionary(t => XName.Get(t.Element.Name, t.Element.Namespace), t => t.Type);
                }
                var type = name.NamespaceName.Length == 0 ? types.FirstOrDefault(t => t.Key.LocalName == name.LocalName).Value : types.TryGetValue(name, out var found) ? found : null;
                if (type != null)
                    return type;
            }
            throw new InvalidOperationException(string.Format("No control is made for the markup element '{0}'", name));
        }
    }
}
