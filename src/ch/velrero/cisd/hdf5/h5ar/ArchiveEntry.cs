namespace ch.velrero.cisd.hdf5.h5ar
{
	/// <summary>
	/// An entry of an archive: its path and its size in bytes.
	/// </summary>
	public class ArchiveEntry : global::java.lang.Object
	{
		private readonly string path;

		private readonly long size;

		public ArchiveEntry(string path, long size)
		{
			this.path = path;
			this.size = size;
		}

		/// <summary>
		/// The size and the path when verbose, else the path alone.
		/// </summary>
		public virtual string describe(bool verbose)
		{
			return verbose ? size + "\t" + path : path;
		}
	}
}
