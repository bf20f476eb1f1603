/*
 * Exposes the Java annotation DefaultSerializer as a .NET attribute on types, holding a single
 * element named value.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;
using string_ = System.String;

namespace com.dorsavo.kryo
{
	/// <summary>
	/// <para>A serializer class annotation.</para><para><para>com.dorsavo.kryo.Kryo#Kryo() </para></para>
	/// </summary>
	[global::System.AttributeUsage(AttributeTargets.Class|AttributeTargets.Struct|AttributeTargets.Enum|AttributeTargets.Interface|AttributeTargets.Delegate)]
	[global::IKVM.Attributes.Implements(new string[]{"com.dorsavo.kryo.DefaultSerializer"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class DefaultSerializerAttribute : AnnotationAttributeBase, DefaultSerializer
	{
		
		// This constructor is private, so .NET code must supply the element through the Type or
		// object-array constructor; both chain here to bind the base first.
		private DefaultSerializerAttribute() : base(ClassLiteral<DefaultSerializer>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public DefaultSerializerAttribute(object[] a) : this()
		{
			setDefinition(a);
		}

		[global::IKVM.Attributes.HideFromJava]
		public DefaultSerializerAttribute(global::System.Type value) : this()
		{
			setValue("value", value);
		}

		
		// Reads the entry that the Type constructor or setDefinition stored under value, and casts
		// it to java.lang.Class.
		class_ DefaultSerializer.value()
		{
			return (class_)getValue("value");
		}
	}
	
}
