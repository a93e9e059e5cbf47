// Stand-in for QuaroMex, written from this project's calls: the project names only the namespace
// (QuaroMex.Models) in a using line and uses none of its types, so it holds just a marker for the namespace.
namespace QuaroMex.Models
{
    internal static class NamespaceAnchor { }
}
