// Stands in for the VALRELIO runtime: entity services over the "default" data source.
using System.Collections.Generic;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Runtime.DataObject.Entity;

namespace VALRELIO.Runtime.Biz.Service
{
	public interface IBaseEntityService<TKey, TEntity>
	{
		IList<TEntity> GetEntityList(Criteria criteria);
	}

	/// <summary>
	/// Service of one entity, stored in the table named after the last part of its metadata name.
	/// </summary>
	public abstract class BaseEntityService<TKey, TEntity> : IBaseEntityService<TKey, TEntity> where TEntity : SimpleEntity, new()
	{
		private readonly string _tableName;

		protected BaseEntityService(string entityName)
		{
			_tableName = entityName.Substring(entityName.LastIndexOf('.') + 1);
		}

		public IList<TEntity> GetEntityList(Criteria criteria)
		{
			var parameters = new Dictionary<string, object>();
			string sql = "SELECT * FROM " + _tableName;
			if (criteria.Filter != null)
			{
				sql += " WHERE " + criteria.Filter.ToSql(parameters);
			}
			return DataSources.Query<TEntity>("default", sql, parameters);
		}
	}
}
