using System;
using System.Reflection;

namespace PrireLin.BaseLib.GUI.Helper
{
	/// <summary>
	/// Finds resource fields named by "command|Group|Field" strings of the bar descriptions.
	/// </summary>
	public static class GUIHelper
	{
		/// <summary>
		/// The type named parts[1]: type itself or one of its nested types (searched in depth); null if none.
		/// </summary>
		public static object FindReflectedField(Type type, string[] parts)
		{
			if (type == null || parts == null || parts.Length < 2)
			{
				return null;
			}
			if (type.Name == parts[1])
			{
				return type;
			}
			foreach (Type nested in type.GetNestedTypes())
			{
				object found = FindReflectedField(nested, parts);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// Value of the field or property fieldName: static when owner is a Type, else of the owner object.
		/// </summary>
		public static object FetchLocalizedField(object owner, string fieldName)
		{
			if (owner == null || fieldName == null)
			{
				return null;
			}
			Type type = owner as Type;
			object instance = type == null ? owner : null;
			if (type == null)
			{
				type = owner.GetType();
			}
			BindingFlags flags = BindingFlags.Public | (instance == null ? BindingFlags.Static : BindingFlags.Instance);
			FieldInfo field = type.GetField(fieldName, flags);
			if (field != null)
			{
				return field.GetValue(instance);
			}
			PropertyInfo property = type.GetProperty(fieldName, flags);
			return property == null ? null : property.GetValue(instance, null);
		}
	}
}
