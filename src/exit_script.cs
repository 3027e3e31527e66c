/*
 * Shows the panel named exit by moving it to the origin while Escape is held, and handles its
 * buttons by code.
 */
using UnityEngine;

public class exit_script : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
		if (Input.GetKey (KeyCode.Escape))
		{
			GameObject.Find ("exit").transform.position = new Vector2 (0, 0);
		}
	}
	void exit_btns(int btn)
	{
		// 1 and 4 open store pages, 2 quits, 3 moves the panel back to x 8; other codes do
		// nothing.
		switch(btn)
		{
		case 1:
			Debug.Log("rate");
			Application.OpenURL("http://store.example/apps/studio/pizza-chef");
			break;
		case 2:
			Debug.Log("no");
			Application.Quit();
			break;
		case 3:
			Debug.Log("nthng");
			GameObject.Find ("exit").transform.position = new Vector2 (8, 0);
			break;
		case 4:
			Debug.Log("more");
			Application.OpenURL("http://store.example/apps/studio");
			break;
			
		}
	}
}
