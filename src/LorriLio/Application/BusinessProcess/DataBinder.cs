/*
 * Binds a control to one member of a source object. When the source is a ClassObject that has the
 * member, its field or property is used; otherwise a public property of the source is used. The
 * constructor fails at once when neither exists. ControlChanged converts the control's value to
 * the member's type and writes it, and ToString reads it back for display.
 */
using System;
using System.Globalization;
using System.Reflection;
using LorriLio.Common.Controls;

namespace LorriLio.Application.BusinessProcess
{
    /// <summary>
    /// A control's value bound to a member (a script object's field or property, or a plain
    /// property) of an object. A control's text that is no value of the member's type leaves the
    /// member as it was.
    /// </summary>
    public class DataBinder : IDataBinder
    {
        private readonly object source;
        private readonly string member;

        public DataBinder(object source, string member)
        {
            this.source = source;
            this.member = member;
            if (this.Type == null)
                throw new InvalidOperationException(string.Format("'{0}' has no member '{1}' to bind", source, member));
        }

        private global::ILInterpreter.ClassObject ClassObject => this.source as global::ILInterpreter.ClassObject;

        private PropertyInfo Property => this.source?.GetType().GetProperty(this.member);

        /// <summary>
        /// Computed again on each use; callers unwrap a nullable member's type, this does not.
        /// </summary>
        private Type Type => this.ClassObject != null && this.ClassObject.HasProperty(this.member) ? this.ClassObject.GetPropertyType(this.member) : this.Property?.PropertyType;

        public void ControlChanged(object value)
        {
            object converted;
            try
            {
                var type = Nullable.GetUnderlyingType(this.Type) ?? this.Type;
                // For an int member, "42" becomes 42, "" becomes 0, and "4x" throws
                // FormatException, which is ignored. For int?, "" also becomes 0, not null. A null
                // value is passed on as it is.
                converted = value == null || type.IsInstanceOfType(value) ? value : string.Empty.Equals(value) && type.IsValueType ? Activator.CreateInstance(type) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return;
            }
            catch (OverflowException)
            {
                return;
            }
            // Makes the same choice of target that Type made, checked again on every write.
            if (this.ClassObject != null && this.ClassObject.HasProperty(this.member))
                this.ClassObject.SetPropertyValue(this.member, converted);
            else
                this.Property.SetValue(this.source, converted);
        }

        public bool IsNumeric()
        {
            // Char, Boolean and DateTime count as non-numeric; a decimal? member gives true.
            switch (Type.GetTypeCode(Nullable.GetUnderlyingType(this.Type) ?? this.Type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The member's value as text (numbers in the invariant culture); empty for null.
        /// </summary>
        public override string ToString()
        {
            var value = this.ClassObject != null && this.ClassObject.HasProperty(this.member) ? this.ClassObject.GetPropertyValue(this.member) : this.Property.GetValue(this.source);
            // Convert.ToString already gives empty for null, so the ?? only matters for a value
            // whose ToString returns null.
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
