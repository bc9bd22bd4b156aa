// Stand-in for the Unity engine (not Unity's code): materials, renderers, 3D text and sound volume;
// nothing is drawn or played.
namespace UnityEngine
{
    public class Material : Object
    {
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
    }
}
