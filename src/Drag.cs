using UnityEngine;

/// <summary>
/// Lets the player drag the object it sits on: while the pointer holds it, the object follows the
/// pointer's world point in x and y, keeping its z, scale and rotation.
/// </summary>
public class Drag : MonoBehaviour
{
    void OnMouseDrag()
    {
        Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = new Vector3(point.x, point.y, transform.position.z);
    }
}
