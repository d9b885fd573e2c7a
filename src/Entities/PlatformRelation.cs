/*
 * Holds one relation record between a requesting platform and a replying platform, keyed by ID,
 * with an integer connection state and a creation time. Its properties read and write base-entity
 * values under the P_ names. RequestReplyCodeCriteria filters on "RequesterPlat" and "ReplayPlat",
 * so those names must match the constants here.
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
    [Business("VALRELIO.Services.TrustManagement.PlatformRelation", MetadataRuntimeType.Entity)]
	[Version("1.0.0.0")]
	[Serializable]
	[Generated]
	public class PlatformRelation : BaseEntity
	{
		#region Properties Names
		public const string P_ID = "ID";
		public const string P_RequesterPlat = "RequesterPlat";
		/// <summary>
		/// The state is stored as a raw int. The PlatformRelationState items carry their values as
		/// the strings "0" to "3" and "-1", so code that compares the two must convert, as
		/// PlatformService does for Connection.
		/// </summary>
		public const string P_RelationState = "RelationState";
		public const string P_CreateTime = "CreateTime";
		public const string P_ReplayPlat = "ReplayPlat";
		
		#endregion
		#region Metadata Name
		/// <summary>
		/// Same text as in the Business attribute and as the name PlatformRelationService passes to
		/// its base.
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.TrustManagement.PlatformRelation";
		#endregion
		#region Contructors
		
		public PlatformRelation(String typeName)
		: base(typeName)
		{
		}
		
		public PlatformRelation()
		: base(METADATA_NAME)
		{
		}
		
		protected PlatformRelation(SerializationInfo info, StreamingContext context)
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
			get
			{
				// Built fresh on each read from the current ID, so the key reflects the ID at the
				// moment of the call.
				var key = new LongKey(this.GetTypeName());
				key.Value = this.ID;
				return key;
			}
		}
		#endregion
		
		#region Property ID
		/// <summary>
		/// 流水号
		/// </summary>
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
		#region Property RequesterPlat
		/// <summary>
		/// 请求平台
		/// </summary>
		public string RequesterPlat
		{
			
			get
			{
				return this.GetString(P_RequesterPlat);
			}
			
			set
			{
				this.SetString(P_RequesterPlat,value);
			}
			
		}
		#endregion
		#region Property RelationState
		/// <summary>
		/// 连接状态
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
		#region Property CreateTime
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime
		{
			
			get
			{
				return this.GetDateTime(P_CreateTime);
			}
			
			set
			{
				this.SetDateTime(P_CreateTime,value);
			}
			
		}
		#endregion
		#region Property ReplayPlat
		/// <summary>
		/// 应答平台
		/// </summary>
		public string ReplayPlat
		{
			
			get
			{
				return this.GetString(P_ReplayPlat);
			}
			
			set
			{
				this.SetString(P_ReplayPlat,value);
			}
			
		}
		#endregion
		
	}
}
