/*
 * Holds a query's parts, filled in through its add and set methods, and renders them back as SQL
 * text. A column is named through the FROM list: an FQColumn's table index picks an entry of
 * tables, so that table must be added before ToString renders it. Functions print as their class
 * name in capitals, strings in single quotes, and other values by their own ToString.
 */
using System.Collections.Generic;
using System.Linq;

namespace mdbtools.dbengine.sql
{
	/// <summary>
	/// A query: its select list, FROM tables, WHERE, GROUP BY and ORDER BY clauses. ToString gives
	/// its SQL text, naming columns through its tables.
	/// </summary>
	public class Select : global::java.lang.Object
	{
		/// <summary>
		/// Indexed by an Equation's operator number, so 0 is = and 3 is &lt;&gt;; a number outside
		/// 0 to 3 throws.
		/// </summary>
		private static readonly string[] operators = new string[4] { "=", "<", ">", "<>" };

		internal List<object> columns = new List<object>();

		internal List<object> tables = new List<object>();

		/// <summary>
		/// An Equation or a Condition, or null for no WHERE clause.
		/// </summary>
		internal object where;

		internal List<global::mdbtools.dbengine.sql.FQColumn> groupBys = new List<global::mdbtools.dbengine.sql.FQColumn>();

		internal List<global::mdbtools.dbengine.sql.OrderBy> orderBys = new List<global::mdbtools.dbengine.sql.OrderBy>();

		public virtual void addColumn(object column)
		{
			columns.Add(column);
		}

		public virtual void addTable(object table)
		{
			tables.Add(table);
		}

		public virtual void setWhere(object where)
		{
			this.where = where;
		}

		public virtual void addGroupBy(global::mdbtools.dbengine.sql.FQColumn column)
		{
			groupBys.Add(column);
		}

		public virtual void addOrderBy(global::mdbtools.dbengine.sql.OrderBy orderBy)
		{
			orderBys.Add(orderBy);
		}

		public override string ToString()
		{
			string sql = "SELECT " + string.Join(", ", columns.Select(toSql)) + " FROM " + string.Join(", ", tables.Select(table => ((global::mdbtools.dbengine.Table)table).getName()));
			if (where != null)
			{
				sql += " WHERE " + toSql(where);
			}
			if (groupBys.Count > 0)
			{
				sql += " GROUP BY " + string.Join(", ", groupBys.Select(toSql));
			}
			if (orderBys.Count > 0)
			{
				// A sort key that is an Integer position prints as its bare number, since toSql
				// falls through to ToString.
				sql += " ORDER BY " + string.Join(", ", orderBys.Select(orderBy => toSql(orderBy.sort) + (orderBy.ascending ? " ASC" : " DESC")));
			}
			return sql;
		}

		private string toSql(object expression)
		{
			if (expression is global::mdbtools.dbengine.sql.FQColumn)
			{
				global::mdbtools.dbengine.sql.FQColumn column = (global::mdbtools.dbengine.sql.FQColumn)expression;
				global::mdbtools.dbengine.Table table = (global::mdbtools.dbengine.Table)tables[column.table];
				return table.getName() + "." + table.getColumnName(column.column);
			}
			if (expression is global::mdbtools.dbengine.sql.FQColumn[])
			{
				// An array, as ConCat takes, prints as its columns separated by commas, with no
				// brackets of its own.
				return string.Join(", ", ((global::mdbtools.dbengine.sql.FQColumn[])expression).Select(toSql));
			}
			if (expression is global::mdbtools.dbengine.sql.FunctionDef)
			{
				global::mdbtools.dbengine.sql.FunctionDef functionDef = (global::mdbtools.dbengine.sql.FunctionDef)expression;
				// Uses the runtime class name, so a Count prints as COUNT(...) and a Lower as
				// LOWER(...).
				return functionDef.function.GetType().Name.ToUpperInvariant() + "(" + toSql(functionDef.argument) + ")";
			}
			// Condition is tested before Equation because it derives from it; in the other order
			// AND and OR would print as operator symbols.
			if (expression is global::mdbtools.dbengine.sql.Condition)
			{
				global::mdbtools.dbengine.sql.Condition condition = (global::mdbtools.dbengine.sql.Condition)expression;
				return "(" + toSql(condition.left) + (condition.op == 0 ? " AND " : " OR ") + toSql(condition.right) + ")";
			}
			if (expression is global::mdbtools.dbengine.sql.Equation)
			{
				global::mdbtools.dbengine.sql.Equation equation = (global::mdbtools.dbengine.sql.Equation)expression;
				return toSql(equation.left) + " " + operators[equation.op] + " " + toSql(equation.right);
			}
			if (expression is string)
			{
				return "'" + expression + "'";
			}
			return expression.ToString();
		}
	}
}
