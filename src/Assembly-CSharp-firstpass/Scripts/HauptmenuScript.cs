/*
 * On Awake it creates the GameManager prefab when no object named GameManager exists, and names
 * the copy so name lookups find it. OnGUI draws the title full-screen and a Play button that loads
 * Landkarte1.
 */
using UnityEngine;

public class HauptmenuScript : MonoBehaviour {

	public GameObject gameManager;
	public GUISkin skin;
	public Texture title;
	// Use this for initialization
	void Awake () {
		GameObject gameLevel = GameObject.Find("GameManager");
		if (gameLevel == null){
			GameObject game = Instantiate (gameManager,transform.position, transform.rotation) as GameObject;
			game.name = "GameManager";
		}
	}

	void OnGUI () {
		GUI.skin = skin;
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),title);
		
		if (GUI.Button (new Rect (Screen.width/2-100, 400,200,70), "Play")) {
			Application.LoadLevel("Landkarte1");
		}
	}
}
