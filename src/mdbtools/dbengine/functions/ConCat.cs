namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// Joins the values of its argument, an FQColumn array, with no separator.
	/// </summary>
	public class ConCat : global::java.lang.Object, global::mdbtools.dbengine.functions.Function
	{
		public virtual object execute(object argument)
		{
			return string.Concat((object[])argument);
		}
	}
}
