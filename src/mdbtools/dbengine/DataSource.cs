/*
 * Lists tables: a count, then each table fetched by its index.
 */
namespace mdbtools.dbengine
{
	public interface DataSource
	{
		int getTableCount();

		global::mdbtools.dbengine.Table getTable(int index);
	}
}
