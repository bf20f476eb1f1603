namespace ch.velrero.cisd.hdf5
{
	/// <summary>
	/// Annotation that maps a field to one member of a compound type.
	/// </summary>
	public interface CompoundElement
	{
		string memberName();

		string typeName();

		int[] dimensions();

		bool unsigned();

		bool variableLength();

		bool reference();

		global::ch.velrero.cisd.hdf5.HDF5DataTypeVariant typeVariant();
	}
}
