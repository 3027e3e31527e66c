/*
 * Turns on every direct child of this object whenever it is enabled, in edit mode too, and makes
 * sure the scene has an event system so UI controls receive input.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
	[ExecuteInEditMode]
    public class MobileControlRig : MonoBehaviour
    {
        void OnEnable()
        {
            CheckEnableControlRig();
        }


        private void Start()
        {
            EventSystem sceneEventSystem = FindObjectOfType<EventSystem>();

            if (sceneEventSystem == null)
            {
                // Created only when none exists, with a standalone input module so pointer and
                // touch events reach the controls.
                GameObject eventSystem = new GameObject("EventSystem");
                eventSystem.AddComponent<EventSystem>();
                eventSystem.AddComponent<StandaloneInputModule>();
            }
        }


        private void CheckEnableControlRig()
        {
            EnableControlRig(true);
        }


        private void EnableControlRig(bool enabled)
        {
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(enabled);
            }
        }
    }
}
