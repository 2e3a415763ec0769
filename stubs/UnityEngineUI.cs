// Stand-in for Unity's UI Image and sprite atlas.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public Material material = new();
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas(params Sprite[] sprites) : Object
    {
        /// <summary>
        /// Returns the stored sprite itself; Unity's GetSprite returns a clone.
        /// </summary>
        public Sprite GetSprite(string name) => System.Array.Find(sprites, sprite => sprite.name == name);
    }
}
