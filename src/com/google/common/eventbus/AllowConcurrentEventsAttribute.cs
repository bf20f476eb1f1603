using System;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using class_ = java.lang.Class;

namespace com.google.common.eventbus
{
	/// <summary>
	/// <para>Marks that {@link Subscriber} method that is allowed to execute concurrently. By default, methods are assumed to be non-threadsafe, and are guaranteed to only be invoked by one thread at a time by a given {@link EventBus}. Annotating methods with <code>@AllowConcurrentEvents</code> removes this guarantee, and allows <code>EventBus</code> to invoke this method in response to multiple simultaneously posted events.</para>
	/// </summary>
	[global::System.AttributeUsage(AttributeTargets.Method)]
	[global::IKVM.Attributes.Implements(new string[]{"com.google.common.eventbus.AllowConcurrentEvents"})]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x10)]
	public sealed class AllowConcurrentEventsAttribute : AnnotationAttributeBase, AllowConcurrentEvents
	{
		// Marker with no members; presence alone lifts the one-thread-at-a-time guarantee for the
		// handler.
		public AllowConcurrentEventsAttribute() : base(ClassLiteral<AllowConcurrentEvents>.Value)
		{
		}

		// Loads a packed definition; editor-hidden because ordinary code should use the
		// parameterless constructor.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public AllowConcurrentEventsAttribute(object[] a) : this()
		{
			setDefinition(a);
		}
	}
	
}
