/*
 * Exposes the Java annotation NotNull as a .NET field attribute with no elements. The array
 * constructor differs only in also passing its contents to setDefinition.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;

namespace com.dorsavo.kryo
{
	[global::System.AttributeUsage(AttributeTargets.Field)]
	[global::IKVM.Attributes.Implements(new string[]{"com.dorsavo.kryo.NotNull"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class NotNullAttribute : AnnotationAttributeBase, NotNull
	{
		public NotNullAttribute() : base(ClassLiteral<NotNull>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public NotNullAttribute(object[] a) : this()
		{
			setDefinition(a);
		}
	}
	
}
