using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;

namespace com.google.common.collect
{
	/// <summary>
	/// <para>Opts this field into serialization under GWT, even though the field is transient.</para>
	/// </summary>
	[global::System.AttributeUsage(AttributeTargets.Field)]
	[global::IKVM.Attributes.Implements(new string[]{"com.google.common.collect.GwtTransient"})]
	internal sealed class GwtTransientAttribute : AnnotationAttributeBase, GwtTransient
	{
		// Marker with no members, kept internal so it is not exposed outside this assembly.
		public GwtTransientAttribute() : base(ClassLiteral<GwtTransient>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public GwtTransientAttribute(object[] a) : this()
		{
			setDefinition(a);
		}

	}
	
}
