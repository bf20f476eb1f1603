namespace com.dorsavo.kryo
{
	/// <summary>
	/// Marker annotation for a field that is never null.
	/// </summary>
	public interface NotNull
	{
	}
}
