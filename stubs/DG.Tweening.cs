// Stand-in for DOTween (DG.Tweening): the scripts only import the namespace, which holds nothing
// they can use; a namespace is seen from another assembly only through a type in it.
namespace DG.Tweening
{
    internal static class Namespace
    {
    }
}
