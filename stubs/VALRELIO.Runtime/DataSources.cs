// Stands in for the VALRELIO runtime: data sources by name, each a SQLite database.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using VALRELIO.Runtime.DataObject.Entity;

namespace VALRELIO.Runtime.DataObject
{
	/// <summary>
	/// Connection strings by data source name, set by the host; "default" serves entity lookups.
	/// </summary>
	public static class DataSources
	{
		private static readonly ConcurrentDictionary<string, string> ConnectionStrings = new ConcurrentDictionary<string, string>();

		public static void SetConnectionString(string dsName, string connectionString)
		{
			ConnectionStrings[dsName] = connectionString;
		}

		/// <summary>
		/// Runs a query with @Name parameters, each row into a new entity by column name.
		/// </summary>
		internal static IList<T> Query<T>(string dsName, string sql, IDictionary<string, object> parameters) where T : SimpleEntity, new()
		{
			using (var connection = new SqliteConnection(ConnectionStrings[dsName]))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = sql;
				foreach (KeyValuePair<string, object> parameter in parameters)
				{
					command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? DBNull.Value);
				}
				var list = new List<T>();
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var entity = new T();
						for (int i = 0; i < reader.FieldCount; i++)
						{
							entity.SetValue(reader.GetName(i), reader.GetValue(i));
						}
						list.Add(entity);
					}
				}
				return list;
			}
		}
	}
}
