/*
 * When a Player-tagged collider enters the trigger, sends Coffee to camAudio and to the player,
 * spawns particles here and destroys itself.
 */
using UnityEngine;

public class CoffeeScript : MonoBehaviour {

	public GameObject particles;
	public GameObject camAudio;

	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player"){
			camAudio.SendMessage("Coffee");
			other.gameObject.SendMessage("Coffee"); 

			Instantiate(particles, transform.position, Quaternion.identity);
			Destroy(this.gameObject);
		}
	}
}
