// Stand-in for the old Microsoft.Practices.Unity.Utility namespace. One file imports it and calls
// nothing from it; this keeps the namespace in existence and adds no member.
namespace Microsoft.Practices.Unity.Utility
{
    internal static class NamespaceMarker
    {
    }
}
