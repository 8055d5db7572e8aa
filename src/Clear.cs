using UnityEngine;

/// <summary>
/// Rotates the object named "Image" a quarter turn about the vertical axis on each Enter press.
/// </summary>
public class Clear : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyDown(KeyCode.Return)){
			GameObject obj = GameObject.Find("Image");
			obj.GetComponent<Transform>().Rotate(Vector2.up*90);
		}
	}
}
