using UnityEngine;

public class Text : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Enter on the title screen loads the "Stage1" scene.
		if (Input.GetKeyDown (KeyCode.Return)) {
			Application.LoadLevel ("Stage1");
		}
	}
}
