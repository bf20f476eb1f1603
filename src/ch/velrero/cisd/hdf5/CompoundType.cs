namespace ch.velrero.cisd.hdf5
{
	/// <summary>
	/// Annotation that names the compound type a class maps to.
	/// </summary>
	public interface CompoundType
	{
		string name();

		bool mapAllFields();
	}
}
