namespace ucar.ma2
{
	/// <summary>
	/// Indexes an array of the given shape.
	/// </summary>
	public class Index : global::java.lang.Object
	{
		protected internal readonly int[] shape;

		public Index(int[] shape)
		{
			this.shape = shape;
		}
	}
}
