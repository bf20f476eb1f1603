namespace com.google.common.eventbus
{
	/// <summary>
	/// Marker annotation for an event handler method.
	/// </summary>
	public interface Subscribe
	{
	}
}
