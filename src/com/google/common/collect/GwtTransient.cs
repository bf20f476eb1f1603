namespace com.google.common.collect
{
	/// <summary>
	/// Marker annotation for a transient field that GWT serializes all the same.
	/// </summary>
	internal interface GwtTransient
	{
	}
}
