// Stand-in for CnControls, the on-screen controls plug-in: the scripts only import the namespace,
// which holds nothing they can use; a namespace is seen from another assembly only through a type in it.
namespace CnControls
{
    internal static class Namespace
    {
    }
}
