namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// A join of a table or another join with a table, on an Equation.
	/// </summary>
	public class Join : global::java.lang.Object
	{
		internal object left;

		internal int type;

		internal global::mdbtools.dbengine.Table right;

		internal global::mdbtools.dbengine.sql.Equation equation;

		public virtual void setLeft(object left)
		{
			this.left = left;
		}

		public virtual void setType(int type)
		{
			this.type = type;
		}

		public virtual void setRight(global::mdbtools.dbengine.Table right)
		{
			this.right = right;
		}

		public virtual void setEquation(global::mdbtools.dbengine.sql.Equation equation)
		{
			this.equation = equation;
		}
	}
}
