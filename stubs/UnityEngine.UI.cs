// Stand-in for Unity's UI package (namespace UnityEngine.UI): the text and button components the
// scripts set. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
    }
}
