namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// A function or an aggregate applied to its argument: a column, a constant, a nested
	/// FunctionDef or an FQColumn array.
	/// </summary>
	public class FunctionDef : global::java.lang.Object
	{
		internal object function;

		internal object argument;

		public virtual void setFunction(global::mdbtools.dbengine.functions.Function function)
		{
			this.function = function;
		}

		public virtual void setFunction(global::mdbtools.dbengine.functions.Aggregate function)
		{
			this.function = function;
		}

		public virtual void setArgument(object argument)
		{
			this.argument = argument;
		}
	}
}
