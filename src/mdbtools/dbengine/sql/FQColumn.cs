namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// A fully qualified column: the table's index in the select's FROM list, then the column's
	/// index in that table.
	/// </summary>
	public class FQColumn : global::java.lang.Object
	{
		internal int table;

		internal int column;

		public FQColumn(int table, int column)
		{
			this.table = table;
			this.column = column;
		}
	}
}
