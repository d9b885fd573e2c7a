/*
 * Holds one platform record as an entity whose properties read and write named values in the base
 * entity, using typed Get/Set calls keyed by the P_ constants. The entity key is built from
 * PlatformID on each read. The constructors pass a metadata name, so the base entity is created
 * under the Platform definition. Query criteria elsewhere in this code filter on the literal names
 * "PlatformCode", "IsAgree" and "IsLocal", so those names must stay in step with the constants
 * here.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Runtime.Serialization;

using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Context;
using VALRELIO.Runtime.Core.Loaders;
namespace VALRELIO.Services.TrustManagement.Entities
{
    [Business("VALRELIO.Services.TrustManagement.Platform", MetadataRuntimeType.Entity)]
	[Version("1.0.0.0")]
	[Serializable]
	[Generated]
	public class Platform : BaseEntity
	{
		#region Properties Names
		/// <summary>
		/// Each constant is the key passed to the base Get/Set methods for its property, so
		/// changing a string value changes which stored field the property reads and writes.
		/// </summary>
		public const string P_PlatformID = "PlatformID";
		public const string P_PlatformCode = "PlatformCode";
		public const string P_PlatformName = "PlatformName";
		public const string P_PlatformInternet = "PlatformInternet";
		public const string P_PlatformIntranet = "PlatformIntranet";
		public const string P_TrustCenterWebSite = "TrustCenterWebSite";
		public const string P_IsTrustCenter = "IsTrustCenter";
		public const string P_IsLocal = "IsLocal";
		public const string P_IsAgree = "IsAgree";
		public const string P_PlatRelationList = "PlatRelationList";
		public const string P_PlatformkeyID = "PlatformkeyID";
		
		#endregion
		#region Metadata Name
		/// <summary>
		/// Hides the base METADATA_NAME with the same text used in the Business attribute and
		/// passed by PlatformService, so the parameterless constructor and the service refer to one
		/// type name.
		/// </summary>
		public new const string METADATA_NAME = "VALRELIO.Services.TrustManagement.Platform";
		#endregion
		#region Contructors
		
		/// <summary>
		/// Lets a caller supply a different metadata type name; the parameterless constructor below
		/// uses METADATA_NAME instead.
		/// </summary>
		public Platform(String typeName)
		: base(typeName)
		{
		}
		
		public Platform()
		: base(METADATA_NAME)
		{
		}
		
		/// <summary>
		/// Serialization constructor that hands the stored data to the base entity.
		/// </summary>
		protected Platform(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
		#endregion
		
		#region EntityKey
		/// <summary>
		/// PlatformID主键
		/// </summary>
		public LongKey EntityKey
		{
			get
			{
				// A new key is made on every read, typed by this instance's type name. Because the
				// ID is copied into it as a long, later changes to PlatformID do not alter a key
				// that was already returned.
				var key = new LongKey(this.GetTypeName());
				key.Value = this.PlatformID;
				return key;
			}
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
		#region Property IsTrustCenter
		/// <summary>
		/// 是否信任中心
		/// </summary>
		public bool IsTrustCenter
		{
			
			get
			{
				return this.GetBoolean(P_IsTrustCenter);
			}
			
			set
			{
				this.SetBoolean(P_IsTrustCenter,value);
			}
			
		}
		#endregion
		#region Property IsLocal
		/// <summary>
		/// 是否本系统
		/// </summary>
		public bool IsLocal
		{
			
			get
			{
				return this.GetBoolean(P_IsLocal);
			}
			
			set
			{
				this.SetBoolean(P_IsLocal,value);
			}
			
		}
		#endregion
		#region Property IsAgree
		/// <summary>
		/// 允许连接
		/// </summary>
		public bool IsAgree
		{
			
			get
			{
				return this.GetBoolean(P_IsAgree);
			}
			
			set
			{
				this.SetBoolean(P_IsAgree,value);
			}
			
		}
		#endregion
		#region Property PlatRelationList
		
		/// <summary>
		/// The property is read-only, so the list cannot be replaced through it. The cast assumes
		/// that the base holds a list of Platform under this name.
		/// </summary>
		public IList<VALRELIO.Services.TrustManagement.Entities.Platform> PlatRelationList
		{
			
			get
			{
				return (IList<VALRELIO.Services.TrustManagement.Entities.Platform>)(this.GetList(P_PlatRelationList));
			}
			
		}
		#endregion
		#region Property PlatformkeyID
		/// <summary>
		/// 平台流水
		/// </summary>
		public long PlatformkeyID
		{
			
			get
			{
				return this.GetLong(P_PlatformkeyID);
			}
			
			set
			{
				this.SetLong(P_PlatformkeyID,value);
			}
			
		}
		#endregion
		
	}
}
