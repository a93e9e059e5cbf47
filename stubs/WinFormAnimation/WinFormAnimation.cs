// Stand-in for WinFormAnimation, written from this project's calls: the project names only the namespace
// (WinFormAnimation) in a using line and uses none of its types, so it holds just a marker for the namespace.
namespace WinFormAnimation
{
    internal static class NamespaceAnchor { }
}
