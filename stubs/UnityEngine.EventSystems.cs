// A plain stand-in for the Unity engine's event system: only the members that Game and the start
// call.
namespace UnityEngine.EventSystems {
    public class EventSystem : MonoBehaviour {
        public static EventSystem current;
        public GameObject currentSelectedGameObject;

        /// <summary>
        /// The host's click selects the button, as Unity's does.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected)
        {
            currentSelectedGameObject = selected;
        }
    }
}
