using System;
using System.Collections.Generic;
using System.Linq;

namespace mdbtools.dbengine
{
	/// <summary>
	/// Runs a Select: every combination of its FROM tables' rows that meets WHERE; one row per
	/// group when it groups or selects an aggregate; then ORDER BY, a stable sort, with the groups
	/// ascending after its keys.
	/// </summary>
	public class Engine : global::java.lang.Object
	{
		private static readonly IComparer<object> order = Comparer<object>.Create(compare);

		public virtual global::mdbtools.dbengine.Data execute(global::mdbtools.dbengine.sql.Select select)
		{
			// A row holds one value array per FROM table, in FROM order.
			IEnumerable<object[][]> rows = new object[1][][] { new object[0][] };
			foreach (object table in select.tables)
			{
				List<object[]> tableRows = read((global::mdbtools.dbengine.Table)table);
				rows = rows.SelectMany(row => tableRows, (row, tableRow) => row.Append(tableRow).ToArray());
			}
			List<object[][]> matching = rows.Where(row => select.where == null || test(select.where, row)).ToList();
			List<List<object[][]>> groups = new List<List<object[][]>>();
			if (select.groupBys.Count == 0 && !select.columns.Any(isAggregate))
			{
				groups.AddRange(matching.Select(row => new List<object[][]> { row }));
			}
			else
			{
				foreach (object[][] row in matching)
				{
					List<object[][]> group = groups.Find(other => select.groupBys.All(column => global::System.Object.Equals(evaluate(column, other[0]), evaluate(column, row))));
					if (group == null)
					{
						group = new List<object[][]>();
						groups.Add(group);
					}
					group.Add(row);
				}
				// Without GROUP BY the aggregates give one row, even over no rows.
				if (groups.Count == 0 && select.groupBys.Count == 0)
				{
					groups.Add(new List<object[][]>());
				}
			}
			// Each result row keeps the first row of its group, for sort keys that are not selected.
			IOrderedEnumerable<(object[] values, object[][] source)> sorted = groups.Select(group => (select.columns.Select(column => value(column, group)).ToArray(), group.FirstOrDefault())).ToList().OrderBy(result => 0);
			foreach (global::mdbtools.dbengine.sql.OrderBy orderBy in select.orderBys)
			{
				Func<(object[] values, object[][] source), object> key = result => orderBy.sort is global::java.lang.Integer ? result.values[((global::java.lang.Integer)orderBy.sort).intValue() - 1] : evaluate(orderBy.sort, result.source);
				sorted = orderBy.ascending ? sorted.ThenBy(key, order) : sorted.ThenByDescending(key, order);
			}
			foreach (global::mdbtools.dbengine.sql.FQColumn column in select.groupBys)
			{
				sorted = sorted.ThenBy(result => evaluate(column, result.source), order);
			}
			return new Result(sorted.Select(result => result.values).ToList());
		}

		/// <summary>
		/// Integers by value, strings by character code as Java's compareTo does, never by culture.
		/// </summary>
		internal static int compare(object left, object right)
		{
			if (left is string)
			{
				return string.CompareOrdinal((string)left, (string)right);
			}
			return ((global::java.lang.Integer)left).intValue().CompareTo(((global::java.lang.Integer)right).intValue());
		}

		private static List<object[]> read(global::mdbtools.dbengine.Table table)
		{
			List<object[]> rows = new List<object[]>();
			global::mdbtools.dbengine.Data data = table.getData();
			while (data.next())
			{
				object[] row = new object[table.getColumnCount()];
				for (int i = 0; i < row.Length; i++)
				{
					row[i] = data.get(i);
				}
				rows.Add(row);
			}
			return rows;
		}

		private static bool isAggregate(object column)
		{
			return column is global::mdbtools.dbengine.sql.FunctionDef && ((global::mdbtools.dbengine.sql.FunctionDef)column).function is global::mdbtools.dbengine.functions.Aggregate;
		}

		/// <summary>
		/// A selected column's value for a group: an aggregate over its rows, anything else from
		/// its first row.
		/// </summary>
		private static object value(object column, List<object[][]> group)
		{
			if (isAggregate(column))
			{
				global::mdbtools.dbengine.sql.FunctionDef functionDef = (global::mdbtools.dbengine.sql.FunctionDef)column;
				global::mdbtools.dbengine.functions.Aggregate aggregate = (global::mdbtools.dbengine.functions.Aggregate)functionDef.function;
				aggregate.init();
				foreach (object[][] row in group)
				{
					aggregate.addValue(evaluate(functionDef.argument, row));
				}
				return aggregate.getValue();
			}
			return group.Count == 0 ? null : evaluate(column, group[0]);
		}

		/// <summary>
		/// A column, an FQColumn array, a function of either, or a constant.
		/// </summary>
		private static object evaluate(object expression, object[][] row)
		{
			if (expression is global::mdbtools.dbengine.sql.FQColumn)
			{
				global::mdbtools.dbengine.sql.FQColumn column = (global::mdbtools.dbengine.sql.FQColumn)expression;
				return row[column.table][column.column];
			}
			if (expression is global::mdbtools.dbengine.sql.FQColumn[])
			{
				return ((global::mdbtools.dbengine.sql.FQColumn[])expression).Select(column => evaluate(column, row)).ToArray();
			}
			if (expression is global::mdbtools.dbengine.sql.FunctionDef)
			{
				global::mdbtools.dbengine.sql.FunctionDef functionDef = (global::mdbtools.dbengine.sql.FunctionDef)expression;
				return ((global::mdbtools.dbengine.functions.Function)functionDef.function).execute(evaluate(functionDef.argument, row));
			}
			return expression;
		}

		private static bool test(object where, object[][] row)
		{
			global::mdbtools.dbengine.sql.Equation equation = (global::mdbtools.dbengine.sql.Equation)where;
			if (equation is global::mdbtools.dbengine.sql.Condition)
			{
				bool left = test(equation.left, row);
				return equation.op == 0 ? left && test(equation.right, row) : left || test(equation.right, row);
			}
			object leftValue = evaluate(equation.left, row);
			object rightValue = evaluate(equation.right, row);
			switch (equation.op)
			{
				case 0:
					return global::System.Object.Equals(leftValue, rightValue);
				case 1:
					return compare(leftValue, rightValue) < 0;
				case 2:
					return compare(leftValue, rightValue) > 0;
				default:
					return !global::System.Object.Equals(leftValue, rightValue);
			}
		}

		/// <summary>
		/// Cursor over the result rows; it starts before the first row.
		/// </summary>
		private sealed class Result : global::java.lang.Object, global::mdbtools.dbengine.Data
		{
			private readonly IEnumerator<object[]> rows;

			internal Result(IEnumerable<object[]> rows)
			{
				this.rows = rows.GetEnumerator();
			}

			public bool next()
			{
				return rows.MoveNext();
			}

			public object get(int column)
			{
				return rows.Current[column];
			}
		}
	}
}
