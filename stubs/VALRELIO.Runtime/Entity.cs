// Stands in for the VALRELIO runtime: entities that keep their property values in named slots.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace VALRELIO.Runtime.DataObject.Entity
{
	/// <summary>
	/// Entity bound to a metadata name, whose properties read and write slots by property name.
	/// A read converts the stored value to the property's type; an unset slot reads as the default.
	/// </summary>
	[Serializable]
	public class SimpleEntity : ISerializable
	{
		#region Metadata Name
		public const string METADATA_NAME = "VALRELIO.Runtime.DataObject.Entity.SimpleEntity";
		#endregion

		/// <summary>
		/// Serialization entry that holds the metadata name beside the slots.
		/// </summary>
		private const string TYPE_NAME_ENTRY = "$TypeName";

		private readonly string _typeName;
		private readonly Dictionary<string, object> _slots = new Dictionary<string, object>();

		#region Contructors
		protected SimpleEntity(string typeName)
		{
			_typeName = typeName;
		}

		protected SimpleEntity(SerializationInfo info, StreamingContext context)
		{
			foreach (SerializationEntry entry in info)
			{
				if (entry.Name == TYPE_NAME_ENTRY)
				{
					_typeName = (string)entry.Value;
				}
				else
				{
					_slots[entry.Name] = entry.Value;
				}
			}
		}
		#endregion

		#region Slots
		public string GetTypeName()
		{
			return _typeName;
		}

		internal void SetValue(string name, object value)
		{
			_slots[name] = value;
		}

		private T GetValue<T>(string name)
		{
			if (!_slots.TryGetValue(name, out object value) || value == null || value is DBNull)
			{
				return default(T);
			}
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		protected string GetString(string name)
		{
			return GetValue<string>(name);
		}

		protected void SetString(string name, string value)
		{
			SetValue(name, value);
		}

		protected long GetLong(string name)
		{
			return GetValue<long>(name);
		}

		protected void SetLong(string name, long value)
		{
			SetValue(name, value);
		}

		protected int GetInteger(string name)
		{
			return GetValue<int>(name);
		}

		protected void SetInteger(string name, int value)
		{
			SetValue(name, value);
		}

		protected bool GetBoolean(string name)
		{
			return GetValue<bool>(name);
		}

		protected void SetBoolean(string name, bool value)
		{
			SetValue(name, value);
		}

		protected DateTime GetDateTime(string name)
		{
			return GetValue<DateTime>(name);
		}

		protected void SetDateTime(string name, DateTime value)
		{
			SetValue(name, value);
		}

		/// <summary>
		/// The list held in the slot, created on first read as a List of the element type of the
		/// entity's property of that name.
		/// </summary>
		protected IList GetList(string name)
		{
			if (!_slots.TryGetValue(name, out object list))
			{
				Type elementType = GetType().GetProperty(name).PropertyType.GetGenericArguments()[0];
				list = Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
				_slots[name] = list;
			}
			return (IList)list;
		}
		#endregion

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue(TYPE_NAME_ENTRY, _typeName);
			foreach (KeyValuePair<string, object> slot in _slots)
			{
				info.AddValue(slot.Key, slot.Value);
			}
		}
	}

	/// <summary>
	/// Entity stored in a table of its own.
	/// </summary>
	[Serializable]
	public class BaseEntity : SimpleEntity
	{
		#region Contructors
		protected BaseEntity(string typeName)
		: base(typeName)
		{
		}

		protected BaseEntity(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
		#endregion
	}

	/// <summary>
	/// Primary key of an entity whose key is a 64-bit integer.
	/// </summary>
	[Serializable]
	public class LongKey
	{
		public LongKey(string typeName)
		{
			TypeName = typeName;
		}

		public string TypeName { get; }

		public long Value { get; set; }
	}
}
