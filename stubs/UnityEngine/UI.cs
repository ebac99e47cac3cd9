// Plain stand-in for Unity's UI package (UnityEngine.UI): only the members the game's scripts call.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = string.Empty;
        public Color color { get; set; } = Color.white;
    }

    public class InputField : Behaviour
    {
        public string text { get; set; } = string.Empty;
    }

    public class Image : Behaviour
    {
        public Material material { get; set; }
    }

    public class Button : Behaviour
    {
        public Image image { get; } = new Image();
    }
}
