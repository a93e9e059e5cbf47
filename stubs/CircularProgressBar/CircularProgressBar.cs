// Stand-in for CircularProgressBar, written from this project's calls: the project names only the namespace
// (CircularProgressBar) in a using line and uses none of its types, so it holds just a marker for the namespace.
namespace CircularProgressBar
{
    internal static class NamespaceAnchor { }
}
