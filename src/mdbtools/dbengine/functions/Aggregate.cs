namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// A function over a group of rows: init starts a group afresh, addValue takes each row's
	/// value and getValue gives the result. One object serves every group of its query.
	/// </summary>
	public interface Aggregate
	{
		void init();

		void addValue(object value);

		object getValue();
	}
}
