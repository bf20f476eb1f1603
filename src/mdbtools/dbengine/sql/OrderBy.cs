namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// One ORDER BY key: an Integer is a 1-based position in the select list, anything else an
	/// expression over the row.
	/// </summary>
	public class OrderBy : global::java.lang.Object
	{
		internal object sort;

		internal bool ascending;

		public virtual void setSort(object sort)
		{
			this.sort = sort;
		}

		public virtual void setAscending(bool ascending)
		{
			this.ascending = ascending;
		}
	}
}
