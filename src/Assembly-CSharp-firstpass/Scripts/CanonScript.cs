/*
 * Fires at the player whenever a ray from the cannon toward the target hits a Player-tagged
 * collider first within distance units. While the player is seen, the cannon turns toward the
 * target unless statisch is set, and fires if shooting is false. Shoot sets timer to frequenz and
 * starts the countdown, and Update clears shooting once the timer reaches zero, so shots come at
 * most every frequenz seconds.
 */
using UnityEngine;

public class CanonScript : MonoBehaviour {


	public float damping = 1.0f;
	public int distance = 19;
	public bool verfolgung=false;
	public Transform target;
	public Rigidbody canonBall;
	public float frequenz =2f;
	public float timer = 2f;
	public bool shooting = false;
	public bool timerStart = false;
	public bool statisch = false;
	public Transform spawn;
	public int speed=1000;

	void Update(){

		bool wahr = true;
		RaycastHit hit;

		Vector3 direction = target.position-transform.position;

		// The ray stops at the first collider, so a wall between cannon and player stops tracking
		// and firing.
		if (Physics.Raycast(transform.position,direction,out hit,distance)) {
			if(hit.collider.CompareTag("Player")==true){
				verfolgung = true;				
			}
			else verfolgung = false;
				}
		else verfolgung = false;

		Debug.DrawRay(transform.position,direction,Color.green);

		if (verfolgung==wahr) {
			if(statisch==false){
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);			
				// Slerp by deltaTime*damping turns a fraction of the remaining angle each frame,
				// e.g. damping 1 at 60 fps covers about 1/60 of it.
				transform.rotation = Quaternion.Slerp(transform.rotation,rotation, Time.deltaTime * damping);
			}
			if(shooting == false){
				shooting = true;
				audio.Play();
				Shoot();
			}
		}
				
		if (timerStart==wahr) {
			timer= timer-Time.deltaTime;
			if(timer <=0){
				shooting = false;
			}
		}
}

	void Shoot(){
		timerStart = true;
		timer = frequenz;
		Rigidbody ball;
		ball= Instantiate(canonBall,spawn.position,spawn.rotation) as Rigidbody;

		// The impulse scales with the fixed step, e.g. speed 1000 with a 0.02 s step gives a force
		// of 20 along the spawn's forward axis.
		ball.rigidbody.AddForce(ball.transform.forward*speed * Time.fixedDeltaTime);
	}
	
}
