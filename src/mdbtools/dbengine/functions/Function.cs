namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// A function of one row's value.
	/// </summary>
	public interface Function
	{
		object execute(object argument);
	}
}
