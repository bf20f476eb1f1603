/// <summary>
/// Starts the engine's self-check program; C# does not start a method named main.
/// </summary>
internal static class Program
{
	private static void Main(string[] args)
	{
		global::mdbtools.dbengine.Tests.main(args);
	}
}
