// Stand-in for USP_Operations, written from this project's calls: the project names only the namespace
// (USP_Operations) in a using line and uses none of its types, so it holds just a marker for the namespace.
namespace USP_Operations
{
    internal static class NamespaceAnchor { }
}
