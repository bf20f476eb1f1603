namespace mdbtools.dbengine
{
	/// <summary>
	/// A named table of columns whose rows getData gives, each call a new cursor.
	/// </summary>
	public interface Table
	{
		string getName();

		int getColumnCount();

		string getColumnName(int index);

		global::mdbtools.dbengine.Data getData();
	}
}
