/*
 * Carries one row of a relation listing: the request and reply platform codes, their display names
 * and the connection state, keyed by ID. Unlike PlatformRelation it derives from SimpleEntity, and
 * its field names differ (RequestPlatformCode, ReplayPlatformCode). Criteria that use
 * PlatformRelation's names, such as "RequesterPlat", therefore do not name fields of this type.
 */
using System;

using System.Text;
using System.Runtime.Serialization;

using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Context;
using VALRELIO.Runtime.Core.Loaders;
namespace VALRELIO.Services.TrustManagement.Entities
{
    [Business("VALRELIO.Services.TrustManagement.PlatformRelationQueryEntity", MetadataRuntimeType.Entity)]
	[Version("1.0.0.0")]
	[Serializable]
	[Generated]
	public class PlatformRelationQueryEntity : SimpleEntity
	{
		#region Properties Names
		/// <summary>
		/// These are the keys for the base Get/Set calls. The string text, not the C# member name,
		/// selects the stored value.
		/// </summary>
		public const string P_ID = "ID";
		public const string P_RequestPlatformCode = "RequestPlatformCode";
		public const string P_RelationState = "RelationState";
		public const string P_ReplayPlatformCode = "ReplayPlatformCode";
		public const string P_RequesPlatformName = "RequesPlatformName";
		public const string P_ReplayPlatformName = "ReplayPlatformName";
		
		#endregion
		#region Metadata Name
		public new const string METADATA_NAME = "VALRELIO.Services.TrustManagement.PlatformRelationQueryEntity";
		#endregion
		#region Contructors
		
		public PlatformRelationQueryEntity(String typeName)
		: base(typeName)
		{
		}
		
		public PlatformRelationQueryEntity()
		: base(METADATA_NAME)
		{
		}
		
		/// <summary>
		/// Serialization constructor that passes the data to the SimpleEntity base.
		/// </summary>
		protected PlatformRelationQueryEntity(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
		#endregion
		
		#region EntityKey
		/// <summary>
		/// ID主键
		/// </summary>
		public LongKey EntityKey
		{
			// Same pattern as PlatformRelation: a new LongKey on each read, typed by this
			// instance's type name and holding the current ID.
			get
			{
				var key = new LongKey(this.GetTypeName());
				key.Value = this.ID;
				return key;
			}
		}
		#endregion
		
		#region Property ID
		
		public long ID
		{
			
			get
			{
				return this.GetLong(P_ID);
			}
			
			set
			{
				this.SetLong(P_ID,value);
			}
			
		}
		#endregion
		#region Property RequestPlatformCode
		
		public string RequestPlatformCode
		{
			
			get
			{
				return this.GetString(P_RequestPlatformCode);
			}
			
			set
			{
				this.SetString(P_RequestPlatformCode,value);
			}
			
		}
		#endregion
		#region Property RelationState
		
		/// <summary>
		/// Holds the numeric form of a PlatformRelationState value, for example 3 for Connection,
		/// because that type keeps its values as strings.
		/// </summary>
		public int RelationState
		{
			
			get
			{
				return this.GetInteger(P_RelationState);
			}
			
			set
			{
				this.SetInteger(P_RelationState,value);
			}
			
		}
		#endregion
		#region Property ReplayPlatformCode
		
		public string ReplayPlatformCode
		{
			
			get
			{
				return this.GetString(P_ReplayPlatformCode);
			}
			
			set
			{
				this.SetString(P_ReplayPlatformCode,value);
			}
			
		}
		#endregion
		#region Property RequesPlatformName
		
		public string RequesPlatformName
		{
			
			get
			{
				return this.GetString(P_RequesPlatformName);
			}
			
			set
			{
				this.SetString(P_RequesPlatformName,value);
			}
			
		}
		#endregion
		#region Property ReplayPlatformName
		
		public string ReplayPlatformName
		{
			
			get
			{
				return this.GetString(P_ReplayPlatformName);
			}
			
			set
			{
				this.SetString(P_ReplayPlatformName,value);
			}
			
		}
		#endregion
		
	}
}
