/*
 * Runs a three-page talk scene. A Player entering the trigger sets info and sends StillStehen, and
 * Update then switches to laberCam and plays Talk. Each touch advances text from 1 to 3 and
 * retargets the camera scripts to target2 or target3. The third touch clears info and sets weiter,
 * which restores mainCam and sends WiederBewegen. OnGUI shows the label for the current text page.
 */
using UnityEngine;
using System.Collections;

public class InfoPointScript : MonoBehaviour {

	public GUISkin skin;
	public bool info=false;
	public bool touch=false;
	public bool mother =true;
	public GameObject player;
	public bool weiter = false;
	public Camera mainCam;
	public Camera laberCam;
	public string defaultAnimation = "EatIdle";
	public string text1;
	public string text2;
	public string text3;
	public int text=1;
	public CamTest follow;
	public SmoothLookAt look;
	public Transform target2;
	public Transform target3;

	void Start (){
		// Both camera scripts are looked up by name on laberCam and must be present for the
		// retargeting in Update.
		follow =	(CamTest)laberCam.GetComponent("CamTest");
		look=(SmoothLookAt)laberCam.GetComponent("SmoothLookAt");
	}

	void OnTriggerEnter(Collider other) {
		if (other.tag == "Player") {
			info = true;
			weiter=false;
			other.SendMessage("StillStehen");

			// Clearing touch lets the first touch after entry advance the text.
			touch = false;
		}
	}

	void OnGUI () {
		bool wahr = true;
		GUI.skin = skin;
		if (info == wahr && text==1) GUI.Label (ResizeGUI(new Rect (500, 180, 300,150)),text1);
		if (info == wahr && text==2) GUI.Label (ResizeGUI(new Rect (500, 180, 300,150)),text2);
		if (info == wahr && text==3) GUI.Label (ResizeGUI(new Rect (500, 180, 300,150)),text3);

	}

	void Update () {		
		bool wahr = true;
	
		if (info == false && mother==wahr)	animation.Play(defaultAnimation);



			if (info==wahr) {
			mainCam.enabled=false;
			laberCam.enabled=true;
			if (mother==wahr) animation.Play("Talk");
			// A finger held down counts on every frame, so touch stays set until Warten clears it
			// 1 second later, which keeps one press from skipping pages.
			if (Input.touchCount >0 && touch==false && text ==1){
				touch = true;
				follow.target = target2;
				look.target = target2;
				StartCoroutine(Warten());
			}
			if (Input.touchCount >0 && touch==false && text ==2){
				touch = true;
				follow.target = target3;
				look.target = target3;
				StartCoroutine(Warten());
			}
			if (Input.touchCount >0 && touch==false && text ==3){
				touch = true;
				info = false;
				weiter=true;
			}
		}
		




		// weiter makes this hand-back run once, right after the third touch clears info.
		if (info == false && weiter==wahr) {

			player.SendMessage("WiederBewegen");
			weiter=false;
			laberCam.enabled=false;
			mainCam.enabled=true;
		}
	}

	public IEnumerator Warten(){
		// text rises at once so the next label shows immediately, while touches stay blocked for
		// the second.
		text = text + 1;
		yield return new WaitForSeconds(1);
		touch=false;

	}

	public Rect ResizeGUI(Rect _rect)
	{
		float FilWidthRatio = _rect.width/800;
		float rectWidth = FilWidthRatio * Screen.width;
		
		float FilHeightRatio = _rect.height/480;
		float rectHeight = FilHeightRatio * Screen.height;
		
		float rectX = (_rect.x/800)*Screen.width;
		float rectY = (_rect.y/480)*Screen.height;
		return new Rect(rectX, rectY, rectWidth, rectHeight);
	}
}
