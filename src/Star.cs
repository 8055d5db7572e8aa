using UnityEngine;

public class Star : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter2D(Collider2D c){
		// Random.Range with ints excludes the max, giving x in -5..4 and y in 5..9.
		GetComponent<Transform> ().position = new Vector2 (Random.Range(-5,5),
		                                                  Random.Range (5, 10));
		GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
	}
}
