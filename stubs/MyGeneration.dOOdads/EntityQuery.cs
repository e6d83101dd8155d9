// Stand-in for the dOOdads ORM's query: the where and aggregate parameters that an entity's Where
// and Aggregate clauses register, turned into one SELECT by Load.
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace MyGeneration.dOOdads.sqlite
{
	public class EntityQuery
	{
		public EntityQuery(BusinessEntity entity)
		{
			_entity = entity;
		}

		/// <summary>
		/// Selects from the entity's QuerySource, every where parameter adding a condition joined
		/// by AND. Aggregates that have a Function replace * with FUNCTION([column]) AS [column].
		/// The rows replace those loaded before and the first becomes current.
		/// </summary>
		public bool Load()
		{
			List<string> columns = _aggregates.Where(a => a.Function != null)
				.Select(a => a.Function.ToString().ToUpperInvariant() + "([" + a.Column + "]) AS [" + a.Column + "]").ToList();
			string sql = "SELECT " + (columns.Count == 0 ? "*" : string.Join(", ", columns)) + " FROM [" + _entity.QuerySource + "]";

			List<IDataParameter> parameters = new List<IDataParameter>();
			List<string> conditions = new List<string>();
			foreach(WhereParameter where in _wheres)
			{
				// Each condition gets a name of its own, so two on one column don't clash.
				SQLiteParameter parameter = new SQLiteParameter(where.Parameter.ParameterName + parameters.Count, where.Parameter.DbType);
				parameter.Value = where.Value;
				parameters.Add(parameter);
				conditions.Add("[" + where.Column + "] = " + parameter.ParameterName);
			}
			if(conditions.Count > 0)
			{
				sql += " WHERE " + string.Join(" AND ", conditions);
			}

			DataTable table = _entity.Fill(sql, parameters);
			_entity.Load(table);
			return table.Rows.Count > 0;
		}

		public void AddWhereParameter(WhereParameter where)
		{
			_wheres.Add(where);
		}

		public void FlushWhereParameters()
		{
			_wheres.Clear();
		}

		public void AddAggregateParameter(AggregateParameter aggregate)
		{
			_aggregates.Add(aggregate);
		}

		public void FlushAggregateParameters()
		{
			_aggregates.Clear();
		}

		private BusinessEntity _entity;
		private List<WhereParameter> _wheres = new List<WhereParameter>();
		private List<AggregateParameter> _aggregates = new List<AggregateParameter>();
	}
}
