// Stand-in for the Java runtime's helper that maps a caught .NET exception to a Java one.
namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags
		{
			None
		}

		/// <summary>
		/// Gives the exception as T when it is one. A .NET exception that is no Java Throwable
		/// (an index out of range, a null reference, a bad cast) becomes a RuntimeException that
		/// carries it. Null when T does not fit.
		/// </summary>
		public static T MapException<T>(global::System.Exception x, MapFlags mode) where T : global::System.Exception
		{
			if (!(x is global::java.lang.Throwable))
			{
				x = new global::java.lang.RuntimeException(x);
			}
			return x as T;
		}
	}
}
