namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// Joins two Equations or Conditions; operator 0 is AND, 1 is OR.
	/// </summary>
	public class Condition : global::mdbtools.dbengine.sql.Equation
	{
	}
}
