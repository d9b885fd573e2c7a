// Stands in for the VALRELIO runtime: enums whose items are instances registered by metadata name.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using VALRELIO.Runtime.Core.Loaders;

namespace VALRELIO.Runtime.DataObject.Enums
{
	/// <summary>
	/// Enum item with a name and a string value. Each item made by the public constructor joins
	/// the items of its metadata name, in the order made.
	/// </summary>
	[Serializable]
	public class VALRELIOEnum : ISerializable
	{
		private static readonly Dictionary<string, ArrayList> Items = new Dictionary<string, ArrayList>();
		private static readonly ConcurrentDictionary<string, bool> ClassesRun = new ConcurrentDictionary<string, bool>();

		#region Contructors
		protected VALRELIOEnum(string metadataName, string name, string value, bool flag)
		{
			Name = name;
			Value = value;
			lock (Items)
			{
				if (!Items.TryGetValue(metadataName, out ArrayList items))
				{
					items = new ArrayList();
					Items[metadataName] = items;
				}
				items.Add(this);
			}
		}

		protected VALRELIOEnum(SerializationInfo info, StreamingContext context)
		{
			Name = info.GetString("Name");
			Value = info.GetString("Value");
		}
		#endregion

		public string Name { get; }

		public string Value { get; }

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Name", Name);
			info.AddValue("Value", Value);
		}

		/// <summary>
		/// The items of a metadata name in the order made. The enum class that carries that name
		/// is initialised on the first lookup of that name, since its static fields make the items.
		/// </summary>
		protected internal static ArrayList InnerGetEnumItems(string metadataName)
		{
			ClassesRun.GetOrAdd(metadataName, RunEnumClass);
			lock (Items)
			{
				return Items.TryGetValue(metadataName, out ArrayList items) ? new ArrayList(items) : new ArrayList();
			}
		}

		private static bool RunEnumClass(string metadataName)
		{
			string runtimeName = typeof(VALRELIOEnum).Assembly.GetName().Name;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly != typeof(VALRELIOEnum).Assembly && !assembly.GetReferencedAssemblies().Any(a => a.Name == runtimeName))
				{
					continue;
				}
				foreach (Type type in assembly.GetTypes())
				{
					if (typeof(VALRELIOEnum).IsAssignableFrom(type) && type.GetCustomAttribute<BusinessAttribute>()?.Name == metadataName)
					{
						RuntimeHelpers.RunClassConstructor(type.TypeHandle);
					}
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Looks enum items up by metadata name; null where no item matches.
	/// </summary>
	public static class EnumFactory
	{
		public static VALRELIOEnum ValueOf(string metadataName, string value)
		{
			return Find(metadataName, item => item.Value == value);
		}

		public static VALRELIOEnum Parse(string metadataName, string name)
		{
			return Find(metadataName, item => item.Name == name);
		}

		private static VALRELIOEnum Find(string metadataName, Func<VALRELIOEnum, bool> match)
		{
			return VALRELIOEnum.InnerGetEnumItems(metadataName).Cast<VALRELIOEnum>().FirstOrDefault(match);
		}
	}
}
