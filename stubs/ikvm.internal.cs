// Stand-in for the Java runtime's internal helpers for class literals and annotation attributes.
using System.Collections.Generic;
using System.Reflection;

namespace ikvm.@internal
{
	/// <summary>
	/// The Java class of T.
	/// </summary>
	public static class ClassLiteral<T>
	{
		public static readonly global::java.lang.Class Value = global::java.lang.Class.forType(typeof(T));
	}

	/// <summary>
	/// Base of the .NET attributes for Java annotations: stores the annotation's members by name.
	/// </summary>
	public abstract class AnnotationAttributeBase : global::System.Attribute
	{
		private readonly global::java.lang.Class annotationType;

		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected AnnotationAttributeBase(global::java.lang.Class annotationType)
		{
			this.annotationType = annotationType;
		}

		/// <summary>
		/// Stores a member's value, as the annotation's member of that name returns it: a
		/// System.Type becomes its Class, a .NET enum value the Java enum constant of its name.
		/// </summary>
		protected internal void setValue(string name, object value)
		{
			global::System.Type returnType = annotationType.type.GetMethod(name).ReturnType;
			if (returnType == typeof(global::java.lang.Class))
			{
				value = global::java.lang.Class.forType((global::System.Type)value);
			}
			else if (returnType.IsSubclassOf(typeof(global::java.lang.Enum)))
			{
				value = returnType.GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static).GetValue(null);
			}
			values[name] = value;
		}

		/// <summary>
		/// The stored value, or null when the member is unset.
		/// </summary>
		protected internal object getValue(string name)
		{
			object value;
			values.TryGetValue(name, out value);
			return value;
		}

		/// <summary>
		/// The stored boolean, or false when the member is unset.
		/// </summary>
		protected internal bool getBooleanValue(string name)
		{
			object value = getValue(name);
			return value != null && (bool)value;
		}

		/// <summary>
		/// Takes the packed form: member names and values in turn, each stored as setValue would.
		/// </summary>
		protected internal void setDefinition(object[] definition)
		{
			for (int i = 0; i + 1 < definition.Length; i += 2)
			{
				setValue((string)definition[i], definition[i + 1]);
			}
		}
	}
}
