/*
 * Ends the intro on the first touch: enables mainCam, sends WiederBewegen to the player and
 * destroys this object.
 */
using UnityEngine;

public class IntroCamScript : MonoBehaviour {

	public Camera mainCam;
	public GameObject player;

	void Update () {
		if (Input.touchCount > 0) Fertig();
	}

	public void Fertig(){
		mainCam.enabled = true;
		player.SendMessage("WiederBewegen");
		Destroy (this.gameObject);
	}
}
