namespace ch.velrero.cisd.hdf5
{
	/// <summary>
	/// How a stored data type is to be read: as it is, or as a point or span of time.
	/// </summary>
	public sealed class HDF5DataTypeVariant : global::java.lang.Enum
	{
		public static readonly HDF5DataTypeVariant NONE = new HDF5DataTypeVariant("NONE", 0);

		public static readonly HDF5DataTypeVariant TIMESTAMP = new HDF5DataTypeVariant("TIMESTAMP", 1);

		public static readonly HDF5DataTypeVariant TIME_DURATION = new HDF5DataTypeVariant("TIME_DURATION", 2);

		private HDF5DataTypeVariant(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public enum __Enum
		{
			NONE,
			TIMESTAMP,
			TIME_DURATION
		}
	}
}
