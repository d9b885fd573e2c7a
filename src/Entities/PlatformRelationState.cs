/*
 * Models the relation states as a fixed set of named instances instead of a C# enum; each instance
 * has a name and a string value under one metadata name. Because the name/value constructor is
 * private, new states can only be declared inside this class. Conversions and lookups go through
 * EnumFactory, either by value or by name.
 */
using System;

using System.Runtime.Serialization;

using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Context;
using VALRELIO.Runtime.DataObject.Enums;
using VALRELIO.Runtime.Core.Loaders;
namespace VALRELIO.Services.TrustManagement.Entities
{
    [Business("VALRELIO.Services.TrustManagement.PlatformRelationState", MetadataRuntimeType.Enum)]
	[Version("1.0.0.0")]
	[Serializable]
	[Generated]
	public class PlatformRelationState: VALRELIOEnum
	{
        #region Metadata Name
		public const String METADATA_NAME = "VALRELIO.Services.TrustManagement.PlatformRelationState";
		#endregion
		#region Contructors
		
        private PlatformRelationState(String name, String value)
		: base(METADATA_NAME, name, value, false)
		{
		}
		
		protected PlatformRelationState(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
        #endregion
		#region  Enum Conversion
		/// <summary>
		/// Looks up by value string. For example, (PlatformRelationState)"2" asks EnumFactory for
		/// the item under this metadata name whose value is "2"; among the fields below, that is
		/// Accept.
		/// </summary>
		public static explicit operator PlatformRelationState(String value)
		{
			return (PlatformRelationState)EnumFactory.ValueOf(METADATA_NAME, value);
		}
		public static explicit operator String(PlatformRelationState e)
		{
			return e.Value;
		}
		#endregion
		#region Call
		public static PlatformRelationState[] GetEnumItems()
		{
			return (PlatformRelationState[])(InnerGetEnumItems(METADATA_NAME).ToArray(typeof(PlatformRelationState)));
		}
		
		/// <summary>
		/// Parser matches by name, such as "Send", while ValueOf matches by value, such as "1".
		/// </summary>
		public static PlatformRelationState Parser(string name)
		{
			return (PlatformRelationState)EnumFactory.Parse(METADATA_NAME,name);
		}
		
		public static PlatformRelationState ValueOf(string value)
		{
			return (PlatformRelationState)EnumFactory.ValueOf(METADATA_NAME,value);
		}
		#endregion
		/// <summary>
		/// The values are strings, while RelationState properties are int, so callers convert them.
		/// For example, Convert.ToInt32 on Connection's "3" gives 3.
		/// </summary>
		public static readonly PlatformRelationState NoConnection = new PlatformRelationState("NoConnection", "0"); 
		public static readonly PlatformRelationState Send = new PlatformRelationState("Send", "1"); 
		public static readonly PlatformRelationState Accept = new PlatformRelationState("Accept", "2"); 
		public static readonly PlatformRelationState Connection = new PlatformRelationState("Connection", "3"); 
		public static readonly PlatformRelationState Empty = new PlatformRelationState("Empty", "-1");
	}
}
