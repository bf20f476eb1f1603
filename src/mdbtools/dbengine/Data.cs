namespace mdbtools.dbengine
{
	/// <summary>
	/// Cursor over rows. It starts before the first row; next() moves on and is false past the
	/// last row; get(i) is column i of the current row.
	/// </summary>
	public interface Data
	{
		bool next();

		object get(int column);
	}
}
