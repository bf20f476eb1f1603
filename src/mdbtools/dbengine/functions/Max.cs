namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// The largest value of a group, compared as the engine compares values.
	/// </summary>
	public class Max : global::java.lang.Object, global::mdbtools.dbengine.functions.Aggregate
	{
		private object value;

		public virtual void init()
		{
			value = null;
		}

		public virtual void addValue(object value)
		{
			if (this.value == null || prefers(global::mdbtools.dbengine.Engine.compare(value, this.value)))
			{
				this.value = value;
			}
		}

		public virtual object getValue()
		{
			return value;
		}

		/// <summary>
		/// Whether a value that compares so with the one kept takes its place.
		/// </summary>
		protected virtual bool prefers(int comparison)
		{
			return comparison > 0;
		}
	}
}
