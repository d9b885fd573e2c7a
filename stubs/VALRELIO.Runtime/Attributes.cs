// Stands in for the VALRELIO runtime: the metadata attributes that mark generated code.
using System;

namespace VALRELIO.Runtime.Core.Loaders
{
	/// <summary>
	/// Kind of metadata a type is registered as.
	/// </summary>
	public enum MetadataRuntimeType
	{
		Entity,
		VirtualEntity,
		Enum,
		Service,
		Anonymous
	}

	/// <summary>
	/// Binds a type to its metadata name.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class BusinessAttribute : Attribute
	{
		public BusinessAttribute(string name, MetadataRuntimeType runtimeType)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// Metadata version of a type.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class VersionAttribute : Attribute
	{
		public VersionAttribute(string version)
		{
		}
	}

	/// <summary>
	/// Marks code written by the metadata generator.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class GeneratedAttribute : Attribute
	{
	}
}

namespace VALRELIO.Runtime.Metadata.Common
{
	public enum TransactionType
	{
		Default
	}

	/// <summary>
	/// Transaction a service method runs in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class TransactionAttribute : Attribute
	{
		public TransactionAttribute(TransactionType type)
		{
		}
	}
}
