/*
 * Acts as a coin pickup. Start finds the GameManager by name when none is assigned. When a
 * Player-tagged collider enters the trigger, it adds one coin, spawns particles, plays the eating
 * clip and destroys itself.
 */
using UnityEngine;

public class HotDogScript : MonoBehaviour {

	
	public AudioClip essen;
	public GameObject gameManager;
	public GameObject particles;



	void Start () {
		if (gameManager==null) gameManager=GameObject.Find("GameManager");
	
	}


	void OnTriggerEnter(Collider collision){
		if (collision.gameObject.tag == "Player"){
			GameManagerScript gameManagerScript = (GameManagerScript)gameManager.GetComponent(typeof(GameManagerScript));
			gameManagerScript.coins = gameManagerScript.coins + 1;
			
			Instantiate(particles, transform.position, Quaternion.identity);
			
			audio.Stop();
			audio.volume = 1;
			// PlayClipAtPoint plays on its own temporary source, so the sound continues after this
			// object is destroyed.
			AudioSource.PlayClipAtPoint(essen, transform.position + new Vector3(0,20,0));
			Destroy(transform.gameObject);
			
		}
	}
}
