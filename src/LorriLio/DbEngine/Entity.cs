/*
 * Exposes property access on an interpreted ClassObject through the entity interface and tracks
 * whether any set changed a value. SetClassObject must be called before the property methods, and
 * it runs the overridable ClassObjectAttached hook.
 */
using System;
using LorriLio.Common.Entites;
using LorriLio.Common.ValueStack;
using ILInterpreter;

namespace LorriLio.DbEngine
{
	public partial class Entity : IEntity3, IClassObjectAware
	{
		private ClassObject iObj;
		private bool _modified = false;

		protected virtual void ClassObjectAttached()
		{
			
		}
		public void SetClassObject(ClassObject obj)
		{
			this.iObj = obj;
			ClassObjectAttached();
		}
		public ClassObject GetClassObject()
		{
			return this.iObj;
		}

		protected bool GetModified()
		{
			return _modified;
		}

		public void SetValue(string propertyName, object value)
		{
			// Marks the entity modified only when SetPropertyValue returns true; nothing here
			// clears the flag.
			if (iObj.SetPropertyValue(propertyName, value))
			{
				_modified = true;
			}
		}

		public object GetValue(string propertyName)
		{
			return iObj.GetPropertyValue(propertyName);
		}

		public bool HasProperty(string propertyName)
		{
			return iObj.HasProperty(propertyName);
		}

		public Type GetPropertyType(string propertyName)
		{
			return iObj.GetPropertyType(propertyName);
		}
	}
}
