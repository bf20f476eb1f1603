/*
 * Builds a small in-memory database, defines 38 queries against its cars table along with the rows
 * each should return, then runs every query through Engine and checks the results cell by cell.
 * Control runs main → go → buildTestCases → runAllTests → runTests → runTest. buildTestCases first
 * calls buildDB and then fills each Test's query and expected rows using buildSelect,
 * buildFunction, buildEquation and buildCondition. The nested SimpleDataSource,
 * SimpleDataSourceTable and SimpleData classes implement the engine's DataSource, Table and Data
 * interfaces over plain arrays, so the engine reads rows through a forward-only cursor. Output
 * goes to standard output: each query before it runs, each failing index, and a final tally.
 */
using System;
namespace mdbtools.dbengine
{
	/// <summary>
	/// Its only instance state is the tests array. buildTestCases fills it once, and runTest reads
	/// it by index.
	/// </summary>
	public class Tests : global::java.lang.Object
	{
		/// <summary>
		/// Index i here is the number printed as "failed test: i". The length is fixed in the
		/// constructor and must cover the highest index that buildTestCases assigns.
		/// </summary>
		private Test[] tests;

		/// <summary>
		/// The TABLE_ constants index the four-slot array built in buildDB. The FIELD_ constants
		/// are column positions within that table's columnNames and are handed to FQColumn. Every
		/// query reads only TABLE_CARS.
		/// </summary>
		private const int TABLE_CARS = 0;

		private const int FIELD_CARS_ID = 0;

		private const int FIELD_CARS_MAKE = 1;

		private const int FIELD_CARS_MODEL = 2;

		/// <summary>
		/// Owner is never selected. Test 28 sorts on it, which exercises a sort key that is outside
		/// the select list.
		/// </summary>
		private const int FIELD_CARS_OWNER = 3;

		private const int TABLE_PERSON = 1;

		private const int FIELD_PERSON_ID = 0;

		private const int FIELD_PERSON_NAME = 1;

		private const int FIELD_PERSON_LOCATION = 3;

		private const int TABLE_A = 2;

		private const int FIELD_A_ID = 0;

		private const int FIELD_A_S = 1;

		private const int TABLE_LOCATION = 3;

		private const int FIELD_LOCATION_ID = 0;

		private const int FIELD_LOCATION_CITY = 1;

		private const int FIELD_LOCATION_STATE = 2;

		public Tests()
			: base()
		{
			// The 38 slots match indices 0 through 37 in buildTestCases. Adding a case means
			// raising this count, because assigning through tests[38] would throw
			// IndexOutOfRangeException.
			tests = new Test[38];
		}

		/// <summary>
		/// Building and running share one try block, so an exception while building skips every
		/// test.
		/// </summary>
		private void go()
		{
			try
			{
				buildTestCases();
				runAllTests();
			}
			catch (global::System.Exception _x)
			{
				// The caught .NET exception is mapped to java.lang.Exception. If the mapping gives
				// null, the original is rethrown unchanged; otherwise only its stack trace is
				// printed and go returns normally.
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(_x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				ex.printStackTrace();
			}
		}

		/// <summary>
		/// The loop creates all Test objects first, because every assignment below writes into
		/// tests[i].sql and tests[i].data directly. Each case pairs a Select with the exact rows
		/// runTest expects, in order. Comparison is positional, so queries without ORDER BY expect
		/// the table's own row order.
		/// </summary>
		private void buildTestCases()
		{
			{
				int i = 0;
				while (i < tests.Length)
				{
					tests[i] = new Test(this);
					i++;
				}
			}
			// One data source serves every case. getTable returns the same table object each time,
			// but each getData call on it returns a fresh cursor, so the shared table keeps no
			// read position from one test to the next.
			global::mdbtools.dbengine.DataSource dataSource = buildDB();
			// Single column, no where, grouping or ordering: the model of each of the five cars,
			// in table order.
			tests[0].sql = buildSelect(new object[1]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[0].data = new object[5][]
			{
				new object[1]
				{
					"contour"
				},
				new object[1]
				{
					"viper"
				},
				new object[1]
				{
					"stratus"
				},
				new object[1]
				{
					"ram"
				},
				new object[1]
				{
					"F-150"
				}
			};
			// Three plain columns selected straight through. Each expected row is the cars row
			// minus its owner.
			tests[1].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[1].data = new object[5][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour"
				},
				new object[3]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"viper"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				},
				new object[3]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"ram"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150"
				}
			};
			// A java Integer in the column list acts as a constant. Every row gets 1 beside its
			// model, and the row count stays at five.
			tests[2].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
				new global::java.lang.Integer(1)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[2].data = new object[5][]
			{
				new object[2]
				{
					"contour",
					new global::java.lang.Integer(1)
				},
				new object[2]
				{
					"viper",
					new global::java.lang.Integer(1)
				},
				new object[2]
				{
					"stratus",
					new global::java.lang.Integer(1)
				},
				new object[2]
				{
					"ram",
					new global::java.lang.Integer(1)
				},
				new object[2]
				{
					"F-150",
					new global::java.lang.Integer(1)
				}
			};
			// Length over model gives 7, 5, 7, 3 and 5, the character counts of the five stored
			// models in row order.
			tests[3].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Length(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[3].data = new object[5][]
			{
				new object[1]
				{
					new global::java.lang.Integer(7)
				},
				new object[1]
				{
					new global::java.lang.Integer(5)
				},
				new object[1]
				{
					new global::java.lang.Integer(7)
				},
				new object[1]
				{
					new global::java.lang.Integer(3)
				},
				new object[1]
				{
					new global::java.lang.Integer(5)
				}
			};
			// A plain column beside a scalar function still yields one output row per input row.
			// The make and the length line up row for row.
			tests[4].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				buildFunction(new global::mdbtools.dbengine.functions.Length(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[4].data = new object[5][]
			{
				new object[2]
				{
					"ford",
					new global::java.lang.Integer(7)
				},
				new object[2]
				{
					"dodge",
					new global::java.lang.Integer(5)
				},
				new object[2]
				{
					"dodge",
					new global::java.lang.Integer(7)
				},
				new object[2]
				{
					"dodge",
					new global::java.lang.Integer(3)
				},
				new object[2]
				{
					"ford",
					new global::java.lang.Integer(5)
				}
			};
			// Upper is applied to the third column only. The fifth model has no lowercase letters,
			// so its expected value equals the stored string.
			tests[5].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				buildFunction(new global::mdbtools.dbengine.functions.Upper(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[5].data = new object[5][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"CONTOUR"
				},
				new object[3]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"VIPER"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"STRATUS"
				},
				new object[3]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"RAM"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150"
				}
			};
			// Lower is applied to the model. Only the fifth model changes, because it is the only
			// one with an uppercase letter.
			tests[6].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				buildFunction(new global::mdbtools.dbengine.functions.Lower(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[6].data = new object[5][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour"
				},
				new object[3]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"viper"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				},
				new object[3]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"ram"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"f-150"
				}
			};
			// Count with a constant argument over five rows collapses to a single row holding 5.
			tests[7].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Count(), new global::java.lang.Integer(1))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[7].data = new object[1][]
			{
				new object[1]
				{
					new global::java.lang.Integer(5)
				}
			};
			// A constant beside the aggregate still gives one row, [5, 1], not five rows.
			tests[8].sql = buildSelect(new object[2]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Count(), new global::java.lang.Integer(1)),
				new global::java.lang.Integer(1)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[8].data = new object[1][]
			{
				new object[2]
				{
					new global::java.lang.Integer(5),
					new global::java.lang.Integer(1)
				}
			};
			// Max over strings expects the model starting with 'v'. The uppercase-led fifth model
			// does not win, because uppercase letters (65 to 90) sort below lowercase ones (97 and
			// up) in these expectations.
			tests[9].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Max(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[9].data = new object[1][]
			{
				new object[1]
				{
					"viper"
				}
			};
			// Max over the integer ids: 5.
			tests[10].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Max(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[10].data = new object[1][]
			{
				new object[1]
				{
					new global::java.lang.Integer(5)
				}
			};
			// Min over the integer ids: 1.
			tests[11].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Min(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[11].data = new object[1][]
			{
				new object[1]
				{
					new global::java.lang.Integer(1)
				}
			};
			// Min over the raw models expects the fifth model. Its leading 'F' (70) sorts below
			// every lowercase first letter.
			tests[12].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Min(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[12].data = new object[1][]
			{
				new object[1]
				{
					"F-150"
				}
			};
			// The inner FunctionDef is the argument of the outer one. After lowering, the first
			// model, starting with 'c' (99), is smallest, because the fifth now starts with 'f'
			// (102).
			tests[13].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Min(), buildFunction(new global::mdbtools.dbengine.functions.Lower(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[13].data = new object[1][]
			{
				new object[1]
				{
					"contour"
				}
			};
			// Nested aggregate over a scalar: the largest of 7, 5, 7, 3 and 5 is 7.
			tests[14].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Max(), buildFunction(new global::mdbtools.dbengine.functions.Length(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[14].data = new object[1][]
			{
				new object[1]
				{
					new global::java.lang.Integer(7)
				}
			};
			// The smallest of the same lengths is 3.
			tests[15].sql = buildSelect(new object[1]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Min(), buildFunction(new global::mdbtools.dbengine.functions.Length(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[15].data = new object[1][]
			{
				new object[1]
				{
					new global::java.lang.Integer(3)
				}
			};
			// One output row per distinct make: 3 for the make in rows 2 to 4, and 2 for the make
			// in rows 1 and 5. The three-car group comes first even though row 1 belongs to the
			// other make, so the expectation is ascending make order, not order of first
			// appearance.
			tests[16].sql = buildSelect(new object[2]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Count(), new global::java.lang.Integer(1)),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, new global::mdbtools.dbengine.sql.FQColumn[1]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE)
			}, null);
			tests[16].data = new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(3),
					"dodge"
				},
				new object[2]
				{
					new global::java.lang.Integer(2),
					"ford"
				}
			};
			// An Integer sort key names a select-list position, counted from 1 (test 19 confirms
			// this), so 1 is make. Within each make the models keep table order, so this case
			// needs ties to stay in input order.
			tests[17].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[1][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					new global::java.lang.Boolean(true)
				}
			});
			tests[17].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"ford",
					"contour"
				},
				new object[2]
				{
					"ford",
					"F-150"
				}
			};
			// Position 2, the model, breaks ties within each make. In the second make the
			// uppercase-led model comes before the one starting with 'c'.
			tests[18].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::java.lang.Integer(2),
					new global::java.lang.Boolean(true)
				}
			});
			tests[18].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			// Position 2 here is Lower(model). The expected order puts the 'c' model before the
			// lowered fifth one, while sorting on the raw column would put the fifth first. So
			// positions refer to select-list outputs, not table columns.
			tests[19].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				buildFunction(new global::mdbtools.dbengine.functions.Lower(), new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL))
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::java.lang.Integer(2),
					new global::java.lang.Boolean(true)
				}
			});
			tests[19].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"contour"
				},
				new object[2]
				{
					"ford",
					"f-150"
				}
			};
			// Gives the same ordering as test 18 but with FQColumn sort keys instead of positions.
			// Tests 21 to 23 repeat this exact query and expectation.
			tests[20].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[20].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			tests[21].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[21].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			tests[22].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[22].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			tests[23].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[23].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			// The selected id rides along with the sort. Sorting on make then model brings the ids
			// out as 4, 3, 2, 5, 1.
			tests[24].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[24].data = new object[5][]
			{
				new object[3]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"ram"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				},
				new object[3]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"viper"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150"
				},
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour"
				}
			};
			// The sort key make is not selected, so only ids come out. The order is 2, 3, 4 for
			// one make, then 1, 5 for the other, with table order kept inside each tie.
			tests[25].sql = buildSelect(new object[1]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[1][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(true)
				}
			});
			tests[25].data = new object[5][]
			{
				new object[1]
				{
					new global::java.lang.Integer(2)
				},
				new object[1]
				{
					new global::java.lang.Integer(3)
				},
				new object[1]
				{
					new global::java.lang.Integer(4)
				},
				new object[1]
				{
					new global::java.lang.Integer(1)
				},
				new object[1]
				{
					new global::java.lang.Integer(5)
				}
			};
			// Mixes a position key (1, make) with a column key (model) in one ORDER BY. The
			// expected result matches test 18.
			tests[26].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					new global::java.lang.Boolean(true)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(true)
				}
			});
			tests[26].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"ford",
					"contour"
				}
			};
			// Boolean false means descending. The models run from the 'v' one down to the
			// uppercase-led one. Make is not a key here; it simply follows each model.
			tests[27].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[1][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL),
					new global::java.lang.Boolean(false)
				}
			});
			tests[27].data = new object[5][]
			{
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"ram"
				},
				new object[2]
				{
					"ford",
					"contour"
				},
				new object[2]
				{
					"ford",
					"F-150"
				}
			};
			// Make is sorted descending first, then owner ascending, on a column that is not
			// selected. Rows 1 and 5 both have owner 1 and keep table order. In the other make,
			// owner 2 (row 3) comes first, then the owner-3 rows 2 and 4 in table order.
			tests[28].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, new object[2][]
			{
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::java.lang.Boolean(false)
				},
				new object[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_OWNER),
					new global::java.lang.Boolean(true)
				}
			});
			tests[28].data = new object[5][]
			{
				new object[2]
				{
					"ford",
					"contour"
				},
				new object[2]
				{
					"ford",
					"F-150"
				},
				new object[2]
				{
					"dodge",
					"stratus"
				},
				new object[2]
				{
					"dodge",
					"viper"
				},
				new object[2]
				{
					"dodge",
					"ram"
				}
			};
			// Groups by make, then sorts on select position 2 (the make) descending. The two-car
			// group now comes first, the reverse of test 16.
			tests[29].sql = buildSelect(new object[2]
			{
				buildFunction(new global::mdbtools.dbengine.functions.Count(), new global::java.lang.Integer(1)),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, new global::mdbtools.dbengine.sql.FQColumn[1]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE)
			}, new object[1][]
			{
				new object[2]
				{
					new global::java.lang.Integer(2),
					new global::java.lang.Boolean(false)
				}
			});
			tests[29].data = new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(2),
					"ford"
				},
				new object[2]
				{
					new global::java.lang.Integer(3),
					"dodge"
				}
			};
			// Operator code 0 with a column on the left and a string literal on the right keeps
			// the three rows whose make equals the literal, in table order.
			tests[30].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE), 0, "dodge"), null, null);
			tests[30].data = new object[3][]
			{
				new object[3]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"viper"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				},
				new object[3]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"ram"
				}
			};
			// Operator code 3 against the same literal keeps exactly the two rows that test 30
			// dropped.
			tests[31].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE), 3, "dodge"), null, null);
			tests[31].data = new object[2][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150"
				}
			};
			// The where clause compares only constants. Under code 0, 1 against 0 is false for
			// every row, so no rows are expected. An empty expectation passes only if the very
			// first next() returns false.
			tests[32].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildEquation(new global::java.lang.Integer(1), 0, new global::java.lang.Integer(0)), null, null);
			tests[32].data = new object[0][];
			// No rows are expected, so operator code 1 must be false for 10 against 9.
			tests[33].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildEquation(new global::java.lang.Integer(10), 1, new global::java.lang.Integer(9)), null, null);
			tests[33].data = new object[0][];
			// No rows are expected, so operator code 2 must be false for 1 against 4.
			tests[34].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildEquation(new global::java.lang.Integer(1), 2, new global::java.lang.Integer(4)), null, null);
			tests[34].data = new object[0][];
			// Condition code 0 joins two equations. Only row 3 meets both, and only row 3 is
			// expected, so code 0 requires both to hold.
			tests[35].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildCondition(buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE), 0, "dodge"), 0, buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL), 0, "stratus")), null, null);
			tests[35].data = new object[1][]
			{
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				}
			};
			// Condition code 1: rows 1 and 5 match the first equation and row 3 matches the
			// second. All three come back in table order, so meeting either equation is enough.
			tests[36].sql = buildSelect(new object[3]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, buildCondition(buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE), 0, "ford"), 1, buildEquation(new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL), 0, "stratus")), null, null);
			tests[36].data = new object[3][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour"
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus"
				},
				new object[3]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150"
				}
			};
			// ConCat gets an FQColumn array as its single argument. Each expected value is the
			// make followed directly by the model, with no separator.
			tests[37].sql = buildSelect(new object[2]
			{
				new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_ID),
				buildFunction(new global::mdbtools.dbengine.functions.ConCat(), new global::mdbtools.dbengine.sql.FQColumn[2]
				{
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MAKE),
					new global::mdbtools.dbengine.sql.FQColumn(TABLE_CARS, FIELD_CARS_MODEL)
				})
			}, new object[1]
			{
				dataSource.getTable(TABLE_CARS)
			}, null, null, null);
			tests[37].data = new object[5][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					"fordcontour"
				},
				new object[2]
				{
					new global::java.lang.Integer(2),
					"dodgeviper"
				},
				new object[2]
				{
					new global::java.lang.Integer(3),
					"dodgestratus"
				},
				new object[2]
				{
					new global::java.lang.Integer(4),
					"dodgeram"
				},
				new object[2]
				{
					new global::java.lang.Integer(5),
					"fordF-150"
				}
			};
		}

		/// <summary>
		/// runTests treats end as inclusive, so the last index is Length - 1.
		/// </summary>
		private void runAllTests()
		{
			runTests(0, tests.Length - 1);
		}

		/// <summary>
		/// Runs indices start through end, each one independently. A false return or a mapped
		/// runtime exception counts as one failure, and the loop goes on to the next index.
		/// totalFailed drives the one-line summary at the end.
		/// </summary>
		private void runTests(int start, int end)
		{
			int totalFailed = 0;
			int i = start;
			while (i <= end)
			{
				int passed;
				try
				{
					passed = (runTest(i) ? 1 : 0);
				}
				catch (global::System.Exception _x)
				{
					// Only exceptions that map to java.lang.RuntimeException are absorbed here.
					// Anything else is rethrown, which stops the loop before the summary and
					// passes the exception to the handler in go.
					global::java.lang.RuntimeException ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(_x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (ex == null)
					{
						throw;
					}
					ex.printStackTrace();
					passed = 0;
				}
				// passed stays an int, 1 for a pass and 0 for a failure, so the exception path can
				// set failure through the same check.
				if (passed == 0)
				{
					totalFailed++;

					global::java.lang.System.@out.println("failed test: " + i);
				}
				i++;
			}
			if (totalFailed == 0)
			{
				global::java.lang.System.@out.println("all tests passed");
			}
			else
			{
				global::java.lang.System.@out.println(totalFailed + " tests failed");
			}
		}

		/// <summary>
		/// Creates a new Engine for each test and walks the result cursor in step with the expected
		/// rows. Cells are compared with the static Object.Equals, so two nulls count as equal and
		/// otherwise the values' own Equals decides. Only as many columns as the expected row holds
		/// are checked, so extra result columns go unexamined.
		/// </summary>
		private bool runTest(int id)
		{
			Test test = tests[id];
			// The query is printed before it executes, so an exception thrown by the engine
			// appears right after the query that caused it.
			global::java.lang.System.@out.println("executing: " + test.sql.ToString());
			global::mdbtools.dbengine.Engine engine = new global::mdbtools.dbengine.Engine();
			global::mdbtools.dbengine.Data data = engine.execute(test.sql);
			int i = 0;
			while (i < test.data.Length)
			{
				// Fewer rows than expected fails the test before get() reads past the last row.
				if (!data.next())
				{
					return false;
				}
				int j = 0;
				while (j < test.data[i].Length)
				{
					if (!global::System.Object.Equals(test.data[i][j], data.get(j)))
					{
						// The message gives the row, the column, the expected value and then the
						// actual one. get(j) is read a second time for the actual value.
						global::java.lang.System.@out.println("failed at: " + i + "," + j + "," + test.data[i][j] + "," + data.get(j));
						return false;
					}
					j++;
				}
				i++;
			}
			// Any row beyond the expected ones fails the test, so the result size must match
			// exactly. For tests 32 to 34 this is the only check made.
			if (data.next())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fills a four-slot array indexed by the TABLE_ constants. SetTables has to run before any
		/// GetTables call, because the array is null until then. Each table gets its name,
		/// columnNames and rows assigned directly. Only the cars table is read by the queries.
		/// </summary>
		private global::mdbtools.dbengine.DataSource buildDB()
		{
			SimpleDataSource simpleDataSource = new SimpleDataSource(this);
			SimpleDataSource.SetTables(simpleDataSource, new SimpleDataSourceTable[4]);
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_CARS] = new SimpleDataSourceTable(this);
			SimpleDataSourceTable.SetName(SimpleDataSource.GetTables(simpleDataSource)[TABLE_CARS], "cars");
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_CARS].columnNames = new string[4]
			{
				"id",
				"make",
				"model",
				"owner"
			};
			// Five rows with owners 1, 3, 2, 3 and 1. This row order is what every unsorted,
			// unfiltered test expects back.
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_CARS].data = new object[5][]
			{
				new object[4]
				{
					new global::java.lang.Integer(1),
					"ford",
					"contour",
					new global::java.lang.Integer(1)
				},
				new object[4]
				{
					new global::java.lang.Integer(2),
					"dodge",
					"viper",
					new global::java.lang.Integer(3)
				},
				new object[4]
				{
					new global::java.lang.Integer(3),
					"dodge",
					"stratus",
					new global::java.lang.Integer(2)
				},
				new object[4]
				{
					new global::java.lang.Integer(4),
					"dodge",
					"ram",
					new global::java.lang.Integer(3)
				},
				new object[4]
				{
					new global::java.lang.Integer(5),
					"ford",
					"F-150",
					new global::java.lang.Integer(1)
				}
			};
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_PERSON] = new SimpleDataSourceTable(this);
			SimpleDataSourceTable.SetName(SimpleDataSource.GetTables(simpleDataSource)[TABLE_PERSON], "person");
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_PERSON].columnNames = new string[3]
			{
				"id",
				"name",
				"location"
			};
			// Four rows, with the third column referring to location ids 1 to 3.
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_PERSON].data = new object[4][]
			{
				new object[3]
				{
					new global::java.lang.Integer(1),
					"billy",
					new global::java.lang.Integer(1)
				},
				new object[3]
				{
					new global::java.lang.Integer(2),
					"george",
					new global::java.lang.Integer(2)
				},
				new object[3]
				{
					new global::java.lang.Integer(3),
					"susan",
					new global::java.lang.Integer(2)
				},
				new object[3]
				{
					new global::java.lang.Integer(4),
					"mary",
					new global::java.lang.Integer(3)
				}
			};
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_A] = new SimpleDataSourceTable(this);
			SimpleDataSourceTable.SetName(SimpleDataSource.GetTables(simpleDataSource)[TABLE_A], "a");
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_A].columnNames = new string[2]
			{
				"id",
				"s"
			};
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_A].data = new object[2][]
			{
				new object[2]
				{
					new global::java.lang.Integer(1),
					"testing"
				},
				new object[2]
				{
					new global::java.lang.Integer(2),
					"hi"
				}
			};
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_LOCATION] = new SimpleDataSourceTable(this);
			SimpleDataSourceTable.SetName(SimpleDataSource.GetTables(simpleDataSource)[TABLE_LOCATION], "location");
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_LOCATION].columnNames = new string[3]
			{
				"id",
				"city",
				"state"
			};
			// The ids in this table are stored as strings, while the other tables use java
			// Integers.
			SimpleDataSource.GetTables(simpleDataSource)[TABLE_LOCATION].data = new object[3][]
			{
				new object[3]
				{
					"1",
					"salt lake",
					"UT"
				},
				new object[3]
				{
					"2",
					"new york",
					"NY"
				},
				new object[3]
				{
					"3",
					"vegas",
					"NV"
				}
			};
			return simpleDataSource;
		}

		/// <summary>
		/// Builds a Select clause by clause. columns and tables must not be null, because their
		/// Length is read. where, groupbys and orders may be null to leave that clause out.
		/// </summary>
		private global::mdbtools.dbengine.sql.Select buildSelect(object[] columns, object[] tables, object where, global::mdbtools.dbengine.sql.FQColumn[] groupbys, object[][] orders)
		{
			global::mdbtools.dbengine.sql.Select select = new global::mdbtools.dbengine.sql.Select();
			int i = 0;
			while (i < columns.Length)
			{
				select.addColumn(columns[i]);
				i++;
			}
			i = 0;
			while (i < tables.Length)
			{
				select.addTable(tables[i]);
				i++;
			}
			if (where != null)
			{
				select.setWhere(where);
			}
			if (groupbys != null)
			{
				i = 0;
				while (i < groupbys.Length)
				{
					select.addGroupBy(groupbys[i]);
					i++;
				}
			}
			if (orders != null)
			{
				i = 0;
				while (i < orders.Length)
				{
					global::mdbtools.dbengine.sql.OrderBy orderBy = new global::mdbtools.dbengine.sql.OrderBy();
					orderBy.setSort(orders[i][0]);
					// Each orders entry is a pair: element 0 is the sort key (a java Integer
					// select position or an FQColumn), and element 1 must be a java.lang.Boolean,
					// true for ascending, or this cast throws. Entries are added in array order,
					// so entry 0 is the primary key.
					orderBy.setAscending(((global::java.lang.Boolean)orders[i][1]).booleanValue());
					select.addOrderBy(orderBy);
					i++;
				}
			}
			return select;
		}

		/// <summary>
		/// Wraps a function and its single argument in a FunctionDef. The argument may be an
		/// FQColumn, a constant, another FunctionDef for nesting, or an FQColumn array as in test
		/// 37.
		/// </summary>
		public virtual global::mdbtools.dbengine.sql.FunctionDef buildFunction(global::mdbtools.dbengine.functions.Function function, object argument)
		{
			global::mdbtools.dbengine.sql.FunctionDef functionDef = new global::mdbtools.dbengine.sql.FunctionDef();
			functionDef.setFunction(function);
			functionDef.setArgument(argument);
			return functionDef;
		}

		/// <summary>
		/// The body is identical to the Function overload. Which overload runs depends on the
		/// static type of the function object passed in.
		/// </summary>
		public virtual global::mdbtools.dbengine.sql.FunctionDef buildFunction(global::mdbtools.dbengine.functions.Aggregate function, object argument)
		{
			global::mdbtools.dbengine.sql.FunctionDef functionDef = new global::mdbtools.dbengine.sql.FunctionDef();
			functionDef.setFunction(function);
			functionDef.setArgument(argument);
			return functionDef;
		}

		/// <summary>
		/// op is passed through as an int code, and either side may be a column or a literal. Tests
		/// 30 to 34 fix how codes 0 to 3 must behave on the cars data.
		/// </summary>
		private global::mdbtools.dbengine.sql.Equation buildEquation(object left, int op, object right)
		{
			global::mdbtools.dbengine.sql.Equation equation = new global::mdbtools.dbengine.sql.Equation();
			equation.setLeft(left);
			equation.setOperator(op);
			equation.setRight(right);
			return equation;
		}

		/// <summary>
		/// Joins two sub-expressions, here Equations, under an int code. Tests 35 and 36 show code
		/// 0 requiring both to hold and code 1 accepting either.
		/// </summary>
		private global::mdbtools.dbengine.sql.Condition buildCondition(object left, int op, object right)
		{
			global::mdbtools.dbengine.sql.Condition condition = new global::mdbtools.dbengine.sql.Condition();
			condition.setLeft(left);
			condition.setOperator(op);
			condition.setRight(right);
			return condition;
		}

		public static void main(string[] args)
		{
			// Every run builds a new Tests instance, so the test array and the in-memory database
			// are rebuilt each time.
			new Tests().go();
		}

		/// <summary>
		/// Sets the left side, the int join type, the right table and the join equation on a new
		/// Join, then returns it.
		/// </summary>
		private global::mdbtools.dbengine.sql.Join buildJoin(object left, int joinType, global::mdbtools.dbengine.Table right, global::mdbtools.dbengine.sql.Equation equation)
		{
			global::mdbtools.dbengine.sql.Join join = new global::mdbtools.dbengine.sql.Join();
			join.setLeft(left);
			join.setType(joinType);
			join.setRight(right);
			join.setEquation(equation);
			return join;
		}

		/// <summary>
		/// Forward-only cursor over a row array that starts before the first row, so next() must
		/// return true before get is valid. On an empty array next() returns false at once, and get
		/// would then index row -1 and throw.
		/// </summary>
		internal sealed class SimpleData : global::java.lang.Object, global::mdbtools.dbengine.Data
		{
			/// <summary>
			/// -1 until the first successful next(). It then holds the index of the row that get
			/// reads.
			/// </summary>
			internal int currentRow;

			internal object[][] data;

			internal Tests OwningTests;

			public SimpleData(Tests owningTests, object[][] data)
			{
				OwningTests = owningTests;
				currentRow = -1;
				this.data = data;
			}

			public bool next()
			{
				// The check happens before moving. At the end, next() keeps returning false and
				// currentRow stays on the last row.
				if (currentRow + 1 < data.Length)
				{
					currentRow++;
					return true;
				}
				return false;
			}

			public object get(int column)
			{
				// Reads straight from the array, so a column past the row's length throws from the
				// array access.
				return data[currentRow][column];
			}
		}

		/// <summary>
		/// Holds the table array that buildDB installs through SetTables. getTableCount and
		/// getTable both read that array, so they throw until it is set, and getTable also throws
		/// for an index outside it.
		/// </summary>
		internal sealed class SimpleDataSource : global::java.lang.Object, global::mdbtools.dbengine.DataSource
		{
			private SimpleDataSourceTable[] tables;

			internal Tests OwningTests;

			internal SimpleDataSource(Tests owningTests)
			{
				OwningTests = owningTests;
			}

			/// <summary>
			/// Stores the array and returns it, so the call can also be used as an expression.
			/// </summary>
			internal static SimpleDataSourceTable[] SetTables(SimpleDataSource dataSource, SimpleDataSourceTable[] tables)
			{
				dataSource.tables = tables;
				return tables;
			}

			internal static SimpleDataSourceTable[] GetTables(SimpleDataSource dataSource)
			{
				return dataSource.tables;
			}

			public int getTableCount()
			{
				return tables.Length;
			}

			public global::mdbtools.dbengine.Table getTable(int index)
			{
				return tables[index];
			}
		}

		/// <summary>
		/// A named table over columnNames and a row array, which buildDB assigns directly. The
		/// column count and column names come from columnNames, and the rows reach callers only
		/// through getData.
		/// </summary>
		internal sealed class SimpleDataSourceTable : global::java.lang.Object, global::mdbtools.dbengine.Table
		{
			private string name;

			internal string[] columnNames;

			internal object[][] data;

			internal Tests OwningTests;

			internal SimpleDataSourceTable(Tests owningTests)
			{
				OwningTests = owningTests;
			}

			/// <summary>
			/// Stores the name and returns it. The name is what getName and ToString report.
			/// </summary>
			internal static string SetName(SimpleDataSourceTable table, string name)
			{
				table.name = name;
				return name;
			}

			public string getName()
			{
				return name;
			}

			public int getColumnCount()
			{
				return columnNames.Length;
			}

			public string getColumnName(int index)
			{
				return columnNames[index];
			}

			/// <summary>
			/// Each call returns a new cursor at row -1 over the same array, with the rows not
			/// copied. Several reads of one table therefore start independently but share the
			/// stored rows.
			/// </summary>
			public global::mdbtools.dbengine.Data getData()
			{
				return new SimpleData(OwningTests, data);
			}

			public override string ToString()
			{
				return name;
			}
		}

		/// <summary>
		/// One case: the query, and its expected result rows in order. A zero-length data array
		/// means the query must return no rows.
		/// </summary>
		internal sealed class Test : global::java.lang.Object
		{
			internal global::mdbtools.dbengine.sql.Select sql;

			internal object[][] data;

			internal Tests OwningTests;

			internal Test(Tests owningTests)
			{
				OwningTests = owningTests;
			}
		}
	}
}
