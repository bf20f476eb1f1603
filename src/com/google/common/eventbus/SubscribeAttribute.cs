using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;

namespace com.google.common.eventbus
{
	/// <summary>
	/// <para>Marks a method as an event handler.</para><para>When this object is registered to an <code>EventBus</code>, the method will be invoked each time a matching event is posted to the bus.</para><para>In addition to serving as instructions to the event bus, presence of this annotation is used by tools which wish to automatically check the consistency of event handling, such as IntelliJ inspections and Error Prone checks.</para>
	/// </summary>
	[global::System.AttributeUsage(AttributeTargets.Method)]
	[global::IKVM.Attributes.Implements(new string[]{"com.google.common.eventbus.Subscribe"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class SubscribeAttribute : AnnotationAttributeBase, Subscribe
	{
		// Marker with no members; a method carrying it is picked up when its owning object is
		// registered.
		public SubscribeAttribute() : base(ClassLiteral<Subscribe>.Value)
		{
		}

		// Editor-hidden entry for loading a packed definition.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public SubscribeAttribute(object[] a) : this()
		{
			setDefinition(a);
		}
	}
	
}
