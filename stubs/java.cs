// Stand-in for the Java runtime's java.* types that the converted code calls.
using System.Collections.Concurrent;

namespace java.lang
{
	/// <summary>
	/// Base of the converted classes.
	/// </summary>
	public class Object
	{
	}

	/// <summary>
	/// A boxed int that equals, hashes and prints by its value, as Java's does.
	/// </summary>
	public sealed class Integer : Object
	{
		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public int intValue()
		{
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is Integer && ((Integer)obj).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		public override string ToString()
		{
			return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class Boolean : Object
	{
		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public bool booleanValue()
		{
			return value;
		}
	}

	/// <summary>
	/// The Java class of a .NET type; one instance per type.
	/// </summary>
	public sealed class Class : Object
	{
		private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();

		internal readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		internal static Class forType(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}
	}

	/// <summary>
	/// Base of the converted Java enums: each constant has a name and an ordinal.
	/// </summary>
	public abstract class Enum : Object
	{
		private readonly string enumName;

		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name()
		{
			return enumName;
		}

		public int ordinal()
		{
			return enumOrdinal;
		}

		public override string ToString()
		{
			return enumName;
		}
	}

	public class Throwable : global::System.Exception
	{
		public Throwable()
		{
		}

		public Throwable(global::System.Exception cause)
			: base(cause.GetType().FullName + ": " + cause.Message, cause)
		{
		}

		public virtual void printStackTrace()
		{
			global::System.Console.Error.WriteLine(this);
		}
	}

	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(global::System.Exception cause)
			: base(cause)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(global::System.Exception cause)
			: base(cause)
		{
		}
	}

	public class Error : Throwable
	{
	}

	public class AbstractMethodError : Error
	{
	}

	public static class System
	{
		public static readonly global::java.io.PrintStream @out = new global::java.io.PrintStream();
	}
}

namespace java.io
{
	/// <summary>
	/// Writes to the console's current output at each call.
	/// </summary>
	public class PrintStream : global::java.lang.Object
	{
		public virtual void println(string x)
		{
			global::System.Console.Out.WriteLine(x);
		}
	}
}

namespace java.nio.charset
{
	/// <summary>
	/// A named character set, holding the .NET encoding of that name.
	/// </summary>
	public class Charset : global::java.lang.Object
	{
		private readonly global::System.Text.Encoding encoding;

		private Charset(global::System.Text.Encoding encoding)
		{
			this.encoding = encoding;
		}

		public static Charset forName(string charsetName)
		{
			return new Charset(global::System.Text.Encoding.GetEncoding(charsetName));
		}

		public override string ToString()
		{
			return encoding.WebName.ToUpperInvariant();
		}
	}
}
