namespace ucar.ma2
{
	/// <summary>
	/// A multidimensional array, laid out by its Index.
	/// </summary>
	public abstract class Array : global::java.lang.Object
	{
		protected internal readonly global::ucar.ma2.Index index;

		protected Array(int[] shape)
			: this(new global::ucar.ma2.Index(shape))
		{
		}

		protected Array(global::ucar.ma2.Index index)
		{
			this.index = index;
		}

		protected internal abstract global::ucar.ma2.Array createView(global::ucar.ma2.Index index);
	}
}
