namespace mdbtools.dbengine.functions
{
	/// <summary>
	/// The smallest value of a group; Max with the comparison turned round.
	/// </summary>
	public class Min : global::mdbtools.dbengine.functions.Max
	{
		protected override bool prefers(int comparison)
		{
			return comparison < 0;
		}
	}
}
