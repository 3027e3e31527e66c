using UnityEngine;

/// <summary>
/// Sits on a dragged item beside its Drag. When the item touches its target, the item leaves the
/// player's control and the scene's handler (messageName, sent to receiver) runs once.
/// </summary>
public class Drop : MonoBehaviour
{
	public GameObject target, receiver;
	public string messageName;

	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject == target)
		{
			Destroy(GetComponent<Drag>());
			Destroy(this);
			receiver.SendMessage(messageName);
		}
	}
}
