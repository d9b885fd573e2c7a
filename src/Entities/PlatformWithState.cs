/*
 * Describes one platform together with its connection state as seen from a given platform. It is a
 * virtual entity that PlatformRelationNamedSqlUtils fills from the SelectStatementInfo named
 * query. PlatformService returns arrays of it: QueryPlatforms returns every row from that query,
 * and GetRelationPlatByPlatformCode keeps only rows whose RelationState equals 3. Unlike Platform
 * it has no EntityKey, and it repeats several of Platform's properties alongside RelationState.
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
    [Business("VALRELIO.Services.TrustManagement.PlatformWithState", MetadataRuntimeType.VirtualEntity)]
	[Version("1.0.0.0")]
	[Serializable]
	[Generated]
	public class PlatformWithState : SimpleEntity
	{
		#region Properties Names
		/// <summary>
		/// These are the keys for the base Get/Set calls; the string text here, not the property
		/// name, selects the stored value.
		/// </summary>
		public const string P_PlatformID = "PlatformID";
		public const string P_PlatformName = "PlatformName";
		public const string P_PlatformInternet = "PlatformInternet";
		public const string P_RelationState = "RelationState";
		public const string P_PlatformIntranet = "PlatformIntranet";
		public const string P_TrustCenterWebSite = "TrustCenterWebSite";
		public const string P_PlatformCode = "PlatformCode";
		
		#endregion
		#region Metadata Name
		public new const string METADATA_NAME = "VALRELIO.Services.TrustManagement.PlatformWithState";
		#endregion
		#region Contructors
		
		public PlatformWithState(String typeName)
		: base(typeName)
		{
		}
		
		/// <summary>
		/// Uses METADATA_NAME, which matches the VirtualEntity Business attribute on this class.
		/// </summary>
		public PlatformWithState()
		: base(METADATA_NAME)
		{
		}
		
		/// <summary>
		/// Serialization constructor that hands the data to the SimpleEntity base.
		/// </summary>
		protected PlatformWithState(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
		#endregion
		
		#region Property PlatformID
		/// <summary>
		/// 平台流水号
		/// </summary>
		public long PlatformID
		{
			
			get
			{
				return this.GetLong(P_PlatformID);
			}
			
			set
			{
				this.SetLong(P_PlatformID,value);
			}
			
		}
		#endregion
		#region Property PlatformName
		/// <summary>
		/// 平台名称
		/// </summary>
		public string PlatformName
		{
			
			get
			{
				return this.GetString(P_PlatformName);
			}
			
			set
			{
				this.SetString(P_PlatformName,value);
			}
			
		}
		#endregion
		#region Property PlatformInternet
		/// <summary>
		/// 外网地址
		/// </summary>
		public string PlatformInternet
		{
			
			get
			{
				return this.GetString(P_PlatformInternet);
			}
			
			set
			{
				this.SetString(P_PlatformInternet,value);
			}
			
		}
		#endregion
		#region Property RelationState
		/// <summary>
		/// 连接状态
		/// </summary>
		public int RelationState
		{
			
			// PlatformService compares this with Convert.ToInt32 of
			// PlatformRelationState.Connection.Value, which is 3, when it picks connected
			// platforms. A row with 2 (Accept) is dropped.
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
		#region Property PlatformIntranet
		/// <summary>
		/// 内网地址
		/// </summary>
		public string PlatformIntranet
		{
			
			get
			{
				return this.GetString(P_PlatformIntranet);
			}
			
			set
			{
				this.SetString(P_PlatformIntranet,value);
			}
			
		}
		#endregion
		#region Property TrustCenterWebSite
		/// <summary>
		/// 信任中心WebSite
		/// </summary>
		public string TrustCenterWebSite
		{
			
			get
			{
				return this.GetString(P_TrustCenterWebSite);
			}
			
			set
			{
				this.SetString(P_TrustCenterWebSite,value);
			}
			
		}
		#endregion
		#region Property PlatformCode
		/// <summary>
		/// 平台编号
		/// </summary>
		public string PlatformCode
		{
			
			get
			{
				return this.GetString(P_PlatformCode);
			}
			
			set
			{
				this.SetString(P_PlatformCode,value);
			}
			
		}
		#endregion
		
	}
}
