// A plain stand-in for the Unity engine's UI: only the members that Game and the start call.
namespace UnityEngine.UI {
    public class Button : Component {
    }

    public class Image : Component {
        private Sprite shown;

        /// <summary>
        /// Setting it prints the sprite now shown, in place of drawing it.
        /// </summary>
        public Sprite sprite {
            get { return shown; }
            set
            {
                shown = value;
                PlayerLoop.Print(name + " shows " + value.name);
            }
        }
    }
}
