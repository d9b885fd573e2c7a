/*
 * Provides the Platform service. AbstractPlatformService implements each IPlatformService method
 * explicitly and forwards it to a protected abstract method, and PlatformService supplies those
 * bodies. QueryPlatforms returns the rows of a named SQL query for a platform code, and
 * GetRelationPlatByPlatformCode narrows those rows to connected ones. GetEntityByPlatformCode
 * looks a platform up by code through the base entity list, and ExistByPlatformCode reads the ID
 * off that result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.Biz;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.Biz.Exceptions;

using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Collections;
using VALRELIO.Runtime.DataObject.Context;

using VALRELIO.Services.TrustManagement.Entities;

using VALRELIO.Services.TrustManagement.Biz.PlatformCriterias;


using VALRELIO.Services.TrustManagement.Utils;
namespace VALRELIO.Services.TrustManagement.Services
{
    [Version("1.0.0.0")]
	[Generated]
    public abstract class AbstractPlatformService : BaseEntityService<long, Platform>, IPlatformService
	{ 
		#region Metadata Name
		protected const string METADATA_NAME = "VALRELIO.Services.TrustManagement.Platform";
		#endregion
		
        #region Contructors
        protected AbstractPlatformService(string entityName): base(entityName)
        {
        }
        #endregion

		#region Method QueryPlatforms(string currentPlatformCode)
		[Generated]
		protected abstract PlatformWithState[] QueryPlatforms(string currentPlatformCode);
		/// <summary>
		/// This is an explicit implementation, so callers reach it only through an IPlatformService
		/// reference; the work happens in the override.
		/// </summary>
		[Generated]
		PlatformWithState[] IPlatformService.QueryPlatforms(string currentPlatformCode)
		{
			return QueryPlatforms(currentPlatformCode);
		}
		#endregion
		#region Method GetRelationPlatByPlatformCode(string platformCode)
		[Generated]
		protected abstract PlatformWithState[] GetRelationPlatByPlatformCode(string platformCode);
		[Generated]
		PlatformWithState[] IPlatformService.GetRelationPlatByPlatformCode(string platformCode)
		{
			return GetRelationPlatByPlatformCode(platformCode);
		}
		#endregion
		#region Method GetEntityByPlatformCode(string platformCode)
		[Generated]
		protected abstract Platform GetEntityByPlatformCode(string platformCode);
		[Generated]
		Platform IPlatformService.GetEntityByPlatformCode(string platformCode)
		{
			return GetEntityByPlatformCode(platformCode);
		}
		#endregion
		#region Method ExistByPlatformCode(string platformCode)
		[Generated]
		protected abstract long ExistByPlatformCode(string platformCode);
		[Generated]
		long IPlatformService.ExistByPlatformCode(string platformCode)
		{
			return ExistByPlatformCode(platformCode);
		}
		#endregion      
	}
    
    [Business("VALRELIO.Services.TrustManagement.Platform", MetadataRuntimeType.Service)]
	public class PlatformService : AbstractPlatformService
	{
		#region Contructors
		protected PlatformService() : base ("VALRELIO.Services.TrustManagement.Platform")
		{
		}
		protected PlatformService(string entityName): base(entityName)
        {
        }
		#endregion
		#region Methods
		#region Method QueryPlatforms(string currentPlatformCode)
		protected override PlatformWithState[] QueryPlatforms(string currentPlatformCode)
		{
			// No dsName is passed, so the query runs against the "default" data source, and LINQ
			// ToArray turns the returned list into a new array.
			return PlatformRelationNamedSqlUtils.SelectStatementInfo(currentPlatformCode).ToArray();
		}
		#endregion
		#region Method GetRelationPlatByPlatformCode(string platformCode)
		protected override PlatformWithState[] GetRelationPlatByPlatformCode(string platformCode)
		{
			PlatformWithState[] queryPlatforms = QueryPlatforms(platformCode);
            // No rows give a fresh empty array. Otherwise only rows in state 3 (Connection) are
            // kept; for example, states [1, 3, 0] return just the middle row.
            if (queryPlatforms.Length > 0)
            {
                return queryPlatforms.Where(p => p.RelationState == Convert.ToInt32(PlatformRelationState.Connection.Value)).ToArray();
            }
            return new PlatformWithState[0];
        }
		#endregion
		#region Method GetEntityByPlatformCode(string platformCode)
		protected override Platform GetEntityByPlatformCode(string platformCode)
		{
			// Starts as a blank Platform, so the caller gets a non-null object even when no record
			// matches.
			Platform entity = new Platform();
			Criteria criteria = new Criteria();
			criteria.SetFilter(Filter.Equal("PlatformCode", platformCode));
			IList<Platform> platformList = this.GetEntityList(criteria);
			// Exactly one match is required. Zero matches and duplicate codes both leave the blank
			// Platform in place.
			if (platformList.Count==1)
			{
			   entity = platformList[0];
			}
			return entity;
		}
		#endregion
		#region Method ExistByPlatformCode(string platformCode)
		protected override long ExistByPlatformCode(string platformCode)
		{
			// Returns the ID of the looked-up entity. When no single record matched, this is the
			// PlatformID of the blank, unsaved Platform, not of any stored record.
			var entity = GetEntityByPlatformCode(platformCode);
			return entity.PlatformID;
		}
		#endregion		
		#endregion
	}
	
}
