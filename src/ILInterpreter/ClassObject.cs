/*
 * Wraps a script object for the platform and reflects only over members declared by types from the
 * package's assembly. The walk goes from the instance's type up through its base types and stops
 * at the first type outside that assembly, so platform base classes add nothing. Reads and writes
 * try a field first and then a property, so a field hides a property of the same name. Written
 * values are unwrapped from ClassObject when the target cannot hold a wrapper, and handlers run
 * through SolutionContext.Call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ILInterpreter
{
    /// <summary>
    /// A script object as the platform sees it: its fields and properties (those the solution's
    /// classes declare) and its methods, by name.
    /// </summary>
    public class ClassObject
    {
        /// <summary>
        /// DeclaredOnly keeps each type's own members, because the walk up the base types visits
        /// every type itself.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        protected ClassObject(object instance, LorriLio.ILInterpreter.Package package)
        {
            // A null instance makes the wrapper describe itself, so its own derived type is the
            // one reflected.
            this.Instance = instance ?? this;
            // If this still leaves Package null, IsScriptType is false for every type, and no
            // fields or properties are found.
            this.Package = package ?? LorriLio.ILInterpreter.Package.Of(this.Instance.GetType().Assembly);
        }

        public object Instance { get; }

        public LorriLio.ILInterpreter.Package Package { get; }

        public string Name => this.Instance.GetType().FullName;

        /// <summary>
        /// The values of the script's fields by name (a copy).
        /// </summary>
        public object realFields => this.Fields().ToDictionary(f => f.Name, f => f.GetValue(this.Instance));

        /// <summary>
        /// The types of the script's fields; a field of a script class reads as ClassObject (an array
        /// of them as ClassObject[]), as the interpreter kept them.
        /// </summary>
        public Dictionary<string, Type> realTypes => this.Fields().ToDictionary(f => f.Name, f => this.ScriptType(f.FieldType));

        public bool HasProperty(string name)
        {
            return this.FindField(name) != null || this.FindProperty(name) != null;
        }

        public Type GetPropertyType(string name)
        {
            var field = this.FindField(name);
            return field != null ? field.FieldType : this.FindProperty(name)?.PropertyType;
        }

        public object GetPropertyValue(string name)
        {
            var field = this.FindField(name);
            if (field != null)
                return field.GetValue(this.Instance);
            var property = this.FindProperty(name);
            if (property == null)
                throw new MissingMemberException(this.Name, name);
            return property.GetValue(this.Instance);
        }

        /// <summary>
        /// False when the script has no field or property of that name.
        /// </summary>
        public bool SetPropertyValue(string name, object value)
        {
            var field = this.FindField(name);
            if (field != null)
            {
                // The field gets the wrapped instance when its type cannot hold the wrapper
                // itself.
                field.SetValue(this.Instance, Unwrap(value, field.FieldType));
                return true;
            }
            var property = this.FindProperty(name);
            // A read-only property counts the same as a missing member.
            if (property == null || !property.CanWrite)
                return false;
            property.SetValue(this.Instance, Unwrap(value, property.PropertyType));
            return true;
        }

        /// <summary>
        /// The script's method of that name as an event handler; null when there is none.
        /// </summary>
        public EventHandler GetHandler(string name)
        {
            // Unlike the field walk, this searches inherited methods too. The first method in
            // GetMethods order with that name and at most two parameters is taken.
            var method = this.Instance.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 2);
            if (method == null)
                return null;
            var count = method.GetParameters().Length;
            // Arguments follow the parameter count: none, sender alone, or sender and e. For
            // example, Greet(object, EventArgs) gets both.
            return (sender, e) => LorriLio.ILInterpreter.Solution.SolutionContext.Call(this.Instance, method, count == 0 ? new object[0] : count == 1 ? new[] { sender } : new[] { sender, e });
        }

        private IEnumerable<FieldInfo> Fields()
        {
            // Compiler-generated fields, such as auto-property backing fields, are skipped. A
            // derived type's fields come before its base type's.
            for (var t = this.Instance.GetType(); t != null && this.IsScriptType(t); t = t.BaseType)
                foreach (var f in t.GetFields(Members))
                    if (!f.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false))
                        yield return f;
        }

        private FieldInfo FindField(string name)
        {
            return this.Fields().FirstOrDefault(f => f.Name == name);
        }

        private PropertyInfo FindProperty(string name)
        {
            for (var t = this.Instance.GetType(); t != null && this.IsScriptType(t); t = t.BaseType)
            {
                var p = t.GetProperty(name, Members);
                if (p != null)
                    return p;
            }
            return null;
        }

        private bool IsScriptType(Type type)
        {
            return this.Package != null && type.Assembly == this.Package.Assembly;
        }

        private Type ScriptType(Type type)
        {
            // For example, a field of a script type's array reads as ClassObject[], and an int
            // field stays int.
            if (type.IsArray && this.IsScriptType(type.GetElementType()))
                return typeof(LorriLio.ILInterpreter.ClassObject[]);
            return this.IsScriptType(type) ? typeof(LorriLio.ILInterpreter.ClassObject) : type;
        }

        private static object Unwrap(object value, Type target)
        {
            var co = value as ClassObject;
            // Unwrapped only when the target cannot take the wrapper, so a target typed object or
            // ClassObject keeps it.
            if (co != null && !target.IsInstanceOfType(co))
                return co.Instance;
            var array = value as ClassObject[];
            if (array != null && target.IsArray && !target.IsInstanceOfType(array))
            {
                // Makes an array of the target's element type and copies each wrapper's instance
                // into it; null elements stay null.
                var result = Array.CreateInstance(target.GetElementType(), array.Length);
                for (var i = 0; i < array.Length; i++)
                    result.SetValue(array[i]?.Instance, i);
                return result;
            }
            return value;
        }
    }
}
