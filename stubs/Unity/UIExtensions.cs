// Stand-in for the UnityEngine.UI.Extensions plug-in: the code only imports its namespace.
namespace UnityEngine.UI.Extensions;

internal static class NamespaceHolder
{
}
