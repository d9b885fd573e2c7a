/*
 * Supplies the service for PlatformRelation records. The abstract class fixes the
 * BaseEntityService key type to long and the entity to PlatformRelation, and it exposes
 * IPlatformRelationService. PlatformRelationService adds no methods and only passes a metadata
 * name through.
 */
using System;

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
namespace VALRELIO.Services.TrustManagement.Services
{
    [Version("1.0.0.0")]
	[Generated]
    public abstract class AbstractPlatformRelationService : BaseEntityService<long, PlatformRelation>, IPlatformRelationService
	{ 
		#region Metadata Name
		protected const string METADATA_NAME = "VALRELIO.Services.TrustManagement.PlatformRelation";
		#endregion
		
        #region Contructors
        protected AbstractPlatformRelationService(string entityName): base(entityName)
        {
        }
        #endregion        
	}
    
    [Business("VALRELIO.Services.TrustManagement.PlatformRelation", MetadataRuntimeType.Service)]
	public class PlatformRelationService : AbstractPlatformRelationService
	{
		#region Contructors
		/// <summary>
		/// Both constructors are protected, so outside code cannot create this service with new.
		/// The default constructor passes the same text as METADATA_NAME.
		/// </summary>
		protected PlatformRelationService() : base ("VALRELIO.Services.TrustManagement.PlatformRelation")
		{
		}
		protected PlatformRelationService(string entityName): base(entityName)
        {
        }
		#endregion	
	}
	
}
