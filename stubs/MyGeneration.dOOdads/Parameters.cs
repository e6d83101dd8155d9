// Stand-in for the dOOdads ORM's where and aggregate parameters: a column of the entity's table
// and the SQLiteParameter that the entity made for it.
using System.Data.SQLite;

namespace MyGeneration.dOOdads.sqlite
{
	public class WhereParameter
	{
		public WhereParameter(string column, SQLiteParameter parameter)
		{
			Column = column;
			Parameter = parameter;
		}

		/// <summary>
		/// The load keeps the rows whose column equals this value.
		/// </summary>
		public object Value { get; set; }

		internal string Column { get; private set; }
		internal SQLiteParameter Parameter { get; private set; }
	}

	public class AggregateParameter
	{
		public enum Func { Count, Sum, Min, Max, Avg }

		public AggregateParameter(string column, SQLiteParameter parameter)
		{
			Column = column;
		}

		/// <summary>
		/// The function that a load computes over the column; without one the aggregate is left out.
		/// </summary>
		public Func? Function { get; set; }

		internal string Column { get; private set; }
	}
}
