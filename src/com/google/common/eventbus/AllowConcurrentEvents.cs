namespace com.google.common.eventbus
{
	/// <summary>
	/// Marker annotation for an event handler that may run concurrently.
	/// </summary>
	public interface AllowConcurrentEvents
	{
	}
}
