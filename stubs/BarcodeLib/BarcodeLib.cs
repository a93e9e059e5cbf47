// Stand-in for BarcodeLib, written from this project's calls: the project names only the namespace
// (BarcodeLib) in a using line and uses none of its types, so it holds just a marker for the namespace.
namespace BarcodeLib
{
    internal static class NamespaceAnchor { }
}
