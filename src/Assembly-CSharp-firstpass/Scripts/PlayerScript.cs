/*
 * Pushes the rolling player each physics step while bewegen is set. It reads the input mode (1
 * tilt, 2 axes) and the force factor neigung from the GameManager object's GameManagerScript.
 * StillStehen stops it and zeroes its velocity, WiederBewegen resumes it, and each Coffee call
 * doubles speed.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {

	public float speed = 1f;
	public bool bewegen = false;
	public GameObject gameManager;

	void Start () {
		if (gameManager==null) gameManager=GameObject.Find("GameManager");
	}

	// Der Spieler rollt durch das Neigen des Handys oder mit dem Joystick
	void FixedUpdate () {
		if (bewegen==false) return;
		GameManagerScript gameManagerScript = (GameManagerScript)gameManager.GetComponent(typeof(GameManagerScript));
		Vector3 richtung = Vector3.zero;
		if (gameManagerScript.joystick==1) richtung = new Vector3(Input.acceleration.x, 0, Input.acceleration.y);
		if (gameManagerScript.joystick==2) richtung = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
		rigidbody.AddForce(richtung * speed * gameManagerScript.neigung);
	}

	public void StillStehen(){
		bewegen = false;
		rigidbody.velocity = Vector3.zero;
	}

	public void WiederBewegen(){
		bewegen = true;
	}

	public void Coffee(){
		speed = speed * 2;
	}
}
