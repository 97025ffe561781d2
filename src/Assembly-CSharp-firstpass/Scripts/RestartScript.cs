using UnityEngine;

public class RestartScript : MonoBehaviour {

	// Das Level wird neu geladen
	public void Vorbei(){
		Application.LoadLevel(Application.loadedLevelName);
	}
}
