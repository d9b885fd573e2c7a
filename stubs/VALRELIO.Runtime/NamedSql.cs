// Stands in for the VALRELIO runtime: named SQL statements read from the modules' embedded maps.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.NamedSql.Ibatis;

namespace VALRELIO.Runtime.NamedSql.Ibatis
{
	/// <summary>
	/// One named statement bound to a data source.
	/// </summary>
	public interface ISqlStatementExecutor
	{
		IList<T> QueryForList<T>(IDictionary<string, object> parameters) where T : SimpleEntity, new();
	}
}

namespace VALRELIO.Runtime.NamedSql
{
	/// <summary>
	/// Finds a statement "Map.Id" in the resource "Map.xml" of a loaded assembly: the element
	/// whose id attribute is Id, read once. Each #Name# in its text is bound from the parameter Name.
	/// </summary>
	public static class NamedSqlUtils
	{
		private static readonly ConcurrentDictionary<string, string> Statements = new ConcurrentDictionary<string, string>();

		public static ISqlStatementExecutor GetExecutor(string dsName, string statementName)
		{
			return new StatementExecutor(dsName, Statements.GetOrAdd(statementName, FindStatement));
		}

		private static string FindStatement(string statementName)
		{
			int dot = statementName.LastIndexOf('.');
			string resourceName = statementName.Substring(0, dot) + ".xml";
			string id = statementName.Substring(dot + 1);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
			{
				using (Stream stream = assembly.GetManifestResourceStream(resourceName))
				{
					XElement statement = stream == null ? null : XDocument.Load(stream).Descendants().FirstOrDefault(e => (string)e.Attribute("id") == id);
					if (statement != null)
					{
						return Regex.Replace(statement.Value, "#(\\w+)#", "@$1");
					}
				}
			}
			throw new InvalidOperationException("No named SQL " + statementName);
		}

		private sealed class StatementExecutor : ISqlStatementExecutor
		{
			private readonly string _dsName;
			private readonly string _sql;

			public StatementExecutor(string dsName, string sql)
			{
				_dsName = dsName;
				_sql = sql;
			}

			public IList<T> QueryForList<T>(IDictionary<string, object> parameters) where T : SimpleEntity, new()
			{
				return DataSources.Query<T>(_dsName, _sql, parameters);
			}
		}
	}
}
