/*
 * Gives a string argument's length in UTF-16 code units, as an Integer.
 */
namespace mdbtools.dbengine.functions
{
	public class Length : global::java.lang.Object, global::mdbtools.dbengine.functions.Function
	{
		public virtual object execute(object argument)
		{
			return new global::java.lang.Integer(((string)argument).Length);
		}
	}
}
