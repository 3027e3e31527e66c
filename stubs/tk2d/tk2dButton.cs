// Stand-in for 2D Toolkit's button: a click that reaches its object through an enabled collider
// sends messageName to targetObject, only while this component is enabled.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName = "";

    void OnMouseUpAsButton()
    {
        if (targetObject != null && messageName != "") targetObject.SendMessage(messageName);
    }
}
