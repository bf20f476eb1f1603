namespace com.dorsavo.kryo
{
	/// <summary>
	/// Annotation that names a class's serializer class.
	/// </summary>
	public interface DefaultSerializer
	{
		global::java.lang.Class value();
	}
}
