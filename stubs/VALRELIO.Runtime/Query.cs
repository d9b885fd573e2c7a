// Stands in for the VALRELIO runtime: criteria whose filters become a parameterised WHERE clause.
using System;
using System.Collections.Generic;

namespace VALRELIO.Runtime.Biz.Query
{
	/// <summary>
	/// What an entity lookup selects: the rows that match its filter, or every row without one.
	/// </summary>
	public class Criteria
	{
		internal Filter Filter { get; private set; }

		public void SetFilter(Filter filter)
		{
			Filter = filter;
		}
	}

	/// <summary>
	/// Condition on the columns named after entity properties. &amp; and | group their operands as
	/// written; every value is bound as a parameter, and a null value is tested with IS NULL.
	/// </summary>
	public class Filter
	{
		private readonly Func<IDictionary<string, object>, string> _toSql;

		private Filter(Func<IDictionary<string, object>, string> toSql)
		{
			_toSql = toSql;
		}

		public static Filter Equal(string name, object value)
		{
			return Compare(name, "=", "IS NULL", value);
		}

		public static Filter NotEqual(string name, object value)
		{
			return Compare(name, "<>", "IS NOT NULL", value);
		}

		public static Filter operator &(Filter left, Filter right)
		{
			return Join(left, "AND", right);
		}

		public static Filter operator |(Filter left, Filter right)
		{
			return Join(left, "OR", right);
		}

		/// <summary>
		/// The condition as SQL; the values go into parameters under the names it uses.
		/// </summary>
		internal string ToSql(IDictionary<string, object> parameters)
		{
			return _toSql(parameters);
		}

		private static Filter Compare(string name, string op, string nullTest, object value)
		{
			return new Filter(parameters =>
			{
				if (value == null)
				{
					return name + " " + nullTest;
				}
				string parameter = "p" + parameters.Count;
				parameters.Add(parameter, value);
				return name + " " + op + " @" + parameter;
			});
		}

		private static Filter Join(Filter left, string op, Filter right)
		{
			return new Filter(parameters => "(" + left.ToSql(parameters) + " " + op + " " + right.ToSql(parameters) + ")");
		}
	}
}
