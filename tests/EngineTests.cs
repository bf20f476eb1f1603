/*
 * xUnit tests for the query engine, run one at a time because several of them swap the global
 * console writer. Some tests run the bundled test program and check its console output; one uses
 * reflection to change the expected rows of one of its private test cases so that case fails. The
 * others build Select queries over small in-memory tables and compare the SQL text and the rows
 * that Engine.execute returns.
 */
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using mdbtools.dbengine;
using mdbtools.dbengine.functions;
using mdbtools.dbengine.sql;
using Xunit;

// The program and the visitors write to the console, which the tests redirect in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JavaLibraries.Tests
{
	public class EngineTests
	{
		/// <summary>
		/// Runs the action with Console.Out sent to a string buffer and returns what it wrote; the
		/// finally block restores the previous writer even if the action throws.
		/// </summary>
		internal static string captureOutput(System.Action action)
		{
			TextWriter console = System.Console.Out;
			StringWriter output = new StringWriter();
			System.Console.SetOut(output);
			try
			{
				action();
			}
			finally
			{
				System.Console.SetOut(console);
			}
			return output.ToString();
		}

		/// <summary>
		/// Builds a SimpleDataSourceTable with the given name, column names and rows, in column
		/// order.
		/// </summary>
		private static Table table(string name, string[] columnNames, object[][] data)
		{
			mdbtools.dbengine.Tests.SimpleDataSourceTable table = new mdbtools.dbengine.Tests.SimpleDataSourceTable(null);
			mdbtools.dbengine.Tests.SimpleDataSourceTable.SetName(table, name);
			table.columnNames = columnNames;
			table.data = data;
			return table;
		}

		private static Table cars()
		{
			// The owner column holds values that the person table built by a later test uses as
			// ids.
			return table("cars", new[] { "id", "make", "model", "owner" }, new object[][]
			{
				new object[] { new java.lang.Integer(1), "ford", "contour", new java.lang.Integer(1) },
				new object[] { new java.lang.Integer(2), "dodge", "viper", new java.lang.Integer(2) },
				new object[] { new java.lang.Integer(3), "ford", "F-150", new java.lang.Integer(2) }
			});
		}

		/// <summary>
		/// An Equation, or a Condition joining two of them.
		/// </summary>
		private static T expression<T>(object left, int op, object right) where T : Equation, new()
		{
			// The same setters fill a leaf Equation or a Condition whose sides are other
			// expressions.
			T expression = new T();
			expression.setLeft(left);
			expression.setOperator(op);
			expression.setRight(right);
			return expression;
		}

		/// <summary>
		/// Flattens every remaining row into text: values are joined by commas and each row ends
		/// with ';', so one row of "dodge" and 5 gives "dodge,5;".
		/// </summary>
		private static string rows(Data data, int columns)
		{
			string text = "";
			while (data.next())
			{
				for (int i = 0; i < columns; i++)
				{
					text += data.get(i) + (i + 1 < columns ? "," : ";");
				}
			}
			return text;
		}

		[Fact]
		public void ProgramRunsEveryQueryAndPasses()
		{
			string output = captureOutput(() => mdbtools.dbengine.Tests.main(new string[0]));
			// Counts the lines that begin with the executing prefix, one for each query the
			// program ran.
			Assert.Equal(38, Regex.Matches(output, "^executing: SELECT ", RegexOptions.Multiline).Count);
			Assert.DoesNotContain("failed", output);
			Assert.EndsWith("all tests passed" + System.Environment.NewLine, output);
		}

		[Fact]
		public void ProgramFailsAQueryThatReturnsFewerRowsThanExpected()
		{
			mdbtools.dbengine.Tests program = new mdbtools.dbengine.Tests();
			BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			typeof(mdbtools.dbengine.Tests).GetMethod("buildTestCases", flags).Invoke(program, null);
			mdbtools.dbengine.Tests.Test test = ((mdbtools.dbengine.Tests.Test[])typeof(mdbtools.dbengine.Tests).GetField("tests", flags).GetValue(program))[7];
			// Replaces the expected rows of the case at index 7 with two copies of its first row,
			// so the query result no longer matches and runTest returns false.
			test.data = new[] { test.data[0], test.data[0] };
			Assert.False((bool)typeof(mdbtools.dbengine.Tests).GetMethod("runTest", flags).Invoke(program, new object[] { 7 }));
		}

		[Fact]
		public void QueryTextNamesColumnsThroughTheTables()
		{
			FunctionDef length = new FunctionDef();
			length.setFunction(new Length());
			length.setArgument(new FQColumn(0, 2));
			OrderBy orderBy = new OrderBy();
			orderBy.setSort(new java.lang.Integer(1));
			orderBy.setAscending(true);
			Select select = new Select();
			select.addColumn(new FQColumn(0, 1));
			select.addColumn(length);
			select.addTable(cars());
			select.setWhere(expression<Equation>(new FQColumn(0, 1), 0, "dodge"));
			select.addOrderBy(orderBy);
			// Column references print as table.column names, while the ORDER BY sort key prints as
			// the bare number it was given.
			Assert.Equal("SELECT cars.make, LENGTH(cars.model) FROM cars WHERE cars.make = 'dodge' ORDER BY 1 ASC", select.ToString());
			// Only the dodge row passes the WHERE clause, and LENGTH("viper") is 5.
			Assert.Equal("dodge,5;", rows(new Engine().execute(select), 2));
		}

		[Fact]
		public void TablesInFromCombineEveryRowUnderNestedConditions()
		{
			Select select = new Select();
			select.addColumn(new FQColumn(0, 2));
			select.addColumn(new FQColumn(1, 1));
			select.addTable(cars());
			select.addTable(table("person", new[] { "id", "name" }, new object[][]
			{
				new object[] { new java.lang.Integer(1), "billy" },
				new object[] { new java.lang.Integer(2), "george" }
			}));
			// Pairs where owner equals person id are contour/billy, viper/george and F-150/george;
			// the nested condition, with operators 1 and 2, drops viper/george, the car with id 2.
			select.setWhere(expression<Condition>(expression<Equation>(new FQColumn(0, 3), 0, new FQColumn(1, 0)), 0, expression<Condition>(expression<Equation>(new FQColumn(1, 1), 0, "billy"), 1, expression<Equation>(new FQColumn(0, 0), 2, new java.lang.Integer(2)))));
			Assert.Equal("contour,billy;F-150,george;", rows(new Engine().execute(select), 2));
		}

		[Fact]
		public void AggregatesWithoutGroupByGiveOneRowOverNoRows()
		{
			FunctionDef count = new FunctionDef();
			count.setFunction(new Count());
			count.setArgument(new java.lang.Integer(1));
			Select select = new Select();
			select.addColumn(count);
			select.addTable(cars());
			select.setWhere(expression<Equation>(new FQColumn(0, 1), 0, "saab"));
			// With no GROUP BY, COUNT still returns one row, 0, even when no car is a saab.
			Assert.Equal("0;", rows(new Engine().execute(select), 1));
		}
	}
}
