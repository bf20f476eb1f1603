namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// Compares two values; operator 0 is =, 1 is &lt;, 2 is &gt; and 3 is &lt;&gt;.
	/// </summary>
	public class Equation : global::java.lang.Object
	{
		internal object left;

		internal int op;

		internal object right;

		public virtual void setLeft(object left)
		{
			this.left = left;
		}

		public virtual void setOperator(int op)
		{
			this.op = op;
		}

		public virtual void setRight(object right)
		{
			this.right = right;
		}
	}
}
