/*
 * Lowercases a string argument by invariant rules, whatever the current culture.
 */
namespace mdbtools.dbengine.functions
{
	public class Lower : global::java.lang.Object, global::mdbtools.dbengine.functions.Function
	{
		public virtual object execute(object argument)
		{
			return ((string)argument).ToLowerInvariant();
		}
	}
}
