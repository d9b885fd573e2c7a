// Stands in for the VALRELIO runtime: namespaces that the module imports and takes no type from.
namespace VALRELIO.Runtime.Core.Utils
{
	public sealed class NamespaceMarker
	{
	}
}

namespace VALRELIO.Runtime.DataObject.Extensions
{
	public sealed class NamespaceMarker
	{
	}
}

namespace VALRELIO.Runtime.DataObject.Context
{
	public sealed class NamespaceMarker
	{
	}
}

namespace VALRELIO.Runtime.DataObject.Collections
{
	public sealed class NamespaceMarker
	{
	}
}

namespace VALRELIO.Runtime.Biz
{
	public sealed class NamespaceMarker
	{
	}
}

namespace VALRELIO.Runtime.Biz.Exceptions
{
	public sealed class NamespaceMarker
	{
	}
}
