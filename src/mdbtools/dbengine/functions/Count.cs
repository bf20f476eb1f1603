namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// Counts the rows of a group, as an Integer.
	/// </summary>
	public class Count : global::java.lang.Object, global::mdbtools.dbengine.functions.Aggregate
	{
		private int count;

		public virtual void init()
		{
			count = 0;
		}

		public virtual void addValue(object value)
		{
			count++;
		}

		public virtual object getValue()
		{
			return new global::java.lang.Integer(count);
		}
	}
}
