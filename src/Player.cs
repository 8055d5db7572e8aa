/*
 * Moves a 2D character from arrow-key input and mirrors it to face its direction; a jump is
 * allowed only after a trigger contact sets onGround. Each Star-layer trigger adds 100 points,
 * shown on the "Score" text, and reaching 3000 loads the "Clear" scene.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	public float speed;
	public float jump_power;

	bool isRight = true;
	int score = 0;

	bool onGround;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		float jump = 0;
		if (Input.GetKeyDown(KeyCode.UpArrow) && onGround) {
			onGround = false;
			jump = Input.GetAxisRaw ("Vertical") * jump_power;
			GetComponent<Rigidbody2D> ().AddForce (Vector2.up * jump);
		
		}

		float x = Input.GetAxisRaw("Horizontal") * speed;
		GetComponent<Transform> ().Translate (Vector2.right * x);

		if (x < 0 || x > 0) {
			isRight = x > 0;
			GetComponent<Transform> ().localScale = new Vector2 ((isRight) ? 1 : -1, 1);
		}
	}
	void OnTriggerEnter2D(Collider2D c){
		if (c.gameObject == GameObject.Find ("Star2")) {
			Debug.Log ("a");
		}
		string layerName = LayerMask.LayerToName (c.gameObject.layer);
		if (layerName == "Star") {
			score += 100;

			GameObject obj = GameObject.Find ("Score");
			obj.GetComponent<TextMesh> ().text= score.ToString ();
			if (score >= 3000) {
				Application.LoadLevel ("Clear");
			}
		}
		// Any trigger contact, star or not, counts as landing and re-enables the next jump.
		onGround = true;
	}
}
