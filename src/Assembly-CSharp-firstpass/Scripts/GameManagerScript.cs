/*
 * Keeps game state across scenes: the play clock, coins, pause and the level unlock flags. Los
 * starts the clock and resets coins and time, Halt stops it, and Update turns the elapsed time
 * into minutes and seconds while started. Weiter unlocks the level after levelAct. OnGUI draws
 * pause, resume and main menu buttons whose positions ResizeGUI scales from an 800x480 layout.
 */
using UnityEngine;

public class GameManagerScript : MonoBehaviour {

	void Awake(){		
		// Survives scene loads, so callers can find this one object by name in later scenes.
		DontDestroyOnLoad(transform.gameObject);
		startTime = Time.time;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	// GUI Design
	public GUISkin skin;
	public GUISkin skinKlein;

	// Buttons
	public Texture pauseButton;
	public Texture playButton;

	// Andere Values
	public int joystick=1;
	public float neigung = 0;
	public int punkte=0;
	public int coins=0;
	public int bonusGrund =0;
	public int bonusZwei = 0;
	public int bonusDrei = 0;
	public bool pause = false;
	public bool start =false;
	public float zeit = 0;
	public int minutes =0;
	public int seconds=0;
	public float startTime;
	/// <summary>
	/// Unlock flags: level1 starts at 1 and the others at 0. Weiter only ever sets one of them to
	/// 1.
	/// </summary>
	public int level1 =1;
	public int level2 =0;
	public int level3=0;
	public int level4=0;
	public int level5=0;
	public int level6=0;
	public int level7=0;
	public int level8=0;
	public int level9=0;
	public int level10=0;
	public int level11=0;
	public int level12=0;
	public int level13=0;
	public int level14=0;
	public int level15=0;
	public int level16=0;
	public int level17=0;
	public int level18=0;
	public int level19=0;
	public int level20=0;
	public int level21=0;
	public int level22=0;
	public int level23=0;
	public int level24=0;
	public int level25=0;
	public int level26=0;
	public int level27=0;
	public int level28=0;
	public int level29=0;
	public int level30=0;
	public int level31=0;
	public int level32=0;
	public int level33=0;
	public int level34=0;
	public int level35=0;
	public int level36=0;
	public int level37=0;
	public int level38=0;
	public int level39=0;
	public int level40=0;
	public int level41=0;
	public int level42=0;
	public int level43=0;
	public int level44=0;
	public int level45=0;
	public int level46=0;
	public int level47=0;
	public int level48=0;
	public int level49=0;
	public int level50=0;
	public int level51=0;
	public int level52=0;
	public int level53=0;
	public int level54=0;
	public int level55=0;
	public int level56=0;
	public int level57=0;
	public int level58=0;
	public int level59=0;
	public int level60=0;
	public int timer=0;
	/// <summary>
	/// The current level number; Weiter unlocks the flag numbered levelAct+1.
	/// </summary>
	public int levelAct=1;
	public static int sleepTimeout;

	// Update is called once per frame
	void Update () {

		bool wahr = true;

		if (start==wahr){

		// deltaTime is scaled, so the near-zero timeScale during pause almost stops this clock.
		zeit += Time.deltaTime;
		// Example: zeit 125.7 gives minutes 2 and seconds 5.
		minutes =(int) (zeit / 60);
		seconds = (int) (zeit % 60);

		}
	}

	/// <summary>
	/// Must be called to start the clock; it also clears coins and the previous time.
	/// </summary>
	public void Los(){
		start = true;
		coins=0;
		zeit = 0 ;
	}

	public void Halt(){
		start = false;
	}

	public void Weiter(){

		// Each line needs levelAct to equal its own number, so at most one line fires per call and
		// unlocks do not cascade. Example: levelAct 3 with level3 1 and level4 0 sets level4 to 1.
		// For levelAct 60 or above, nothing changes.
		if (level1>=1 && level2==0 && levelAct ==1) level2=1;
		if (level2>=1 && level3==0 && levelAct ==2) level3=1;
		if (level3>=1 && level4==0 && levelAct ==3) level4=1;
		if (level4>=1 && level5==0 && levelAct ==4) level5=1;
		if (level5>=1 && level6==0 && levelAct ==5) level6=1;
		if (level6>=1 && level7==0 && levelAct ==6) level7=1;
		if (level7>=1 && level8==0 && levelAct ==7) level8=1;
		if (level8>=1 && level9==0 && levelAct ==8) level9=1;
		if (level9>=1 && level10==0 && levelAct ==9) level10=1;
		
		if (level10>=1 && level11==0 && levelAct ==10) level11=1;
		if (level11>=1 && level12==0 && levelAct ==11) level12=1;		
		if (level12>=1 && level13==0 && levelAct ==12) level13=1;
		if (level13>=1 && level14==0 && levelAct ==13) level14=1;
		if (level14>=1 && level15==0 && levelAct ==14) level15=1;
		if (level15>=1 && level16==0 && levelAct ==15) level16=1;
		if (level16>=1 && level17==0 && levelAct ==16) level17=1;
		if (level17>=1 && level18==0 && levelAct ==17) level18=1;
		if (level18>=1 && level19==0 && levelAct ==18) level19=1;
		if (level19>=1 && level20==0 && levelAct ==19) level20=1;
		
		if (level20>=1 && level21==0 && levelAct ==20) level21=1;
		if (level21>=1 && level22==0 && levelAct ==21) level22=1;
		if (level22>=1 && level23==0 && levelAct ==22) level23=1;
		if (level23>=1 && level24==0 && levelAct ==23) level24=1;
		if (level24>=1 && level25==0 && levelAct ==24) level25=1;
		if (level25>=1 && level26==0 && levelAct ==25) level26=1;
		if (level26>=1 && level27==0 && levelAct ==26) level27=1;
		if (level27>=1 && level28==0 && levelAct ==27) level28=1;
		if (level28>=1 && level29==0 && levelAct ==28) level29=1;
		if (level29>=1 && level30==0 && levelAct ==29) level30=1;


		if (level30>=1 && level31==0 && levelAct ==30) level31=1;
		if (level31>=1 && level32==0 && levelAct ==31) level32=1;
		if (level32>=1 && level33==0 && levelAct ==32) level33=1;
		if (level33>=1 && level34==0 && levelAct ==33) level34=1;
		if (level34>=1 && level35==0 && levelAct ==34) level35=1;
		if (level35>=1 && level36==0 && levelAct ==35) level36=1;
		if (level36>=1 && level37==0 && levelAct ==36) level37=1;
		if (level37>=1 && level38==0 && levelAct ==37) level38=1;
		if (level38>=1 && level39==0 && levelAct ==38) level39=1;
		if (level39>=1 && level40==0 && levelAct ==39) level40=1;

		if (level40>=1 && level41==0 && levelAct ==40) level41=1;
		if (level41>=1 && level42==0 && levelAct ==41) level42=1;
		if (level42>=1 && level43==0 && levelAct ==42) level43=1;
		if (level43>=1 && level44==0 && levelAct ==43) level44=1;
		if (level44>=1 && level45==0 && levelAct ==44) level45=1;
		if (level45>=1 && level46==0 && levelAct ==45) level46=1;
		if (level46>=1 && level47==0 && levelAct ==46) level47=1;
		if (level47>=1 && level48==0 && levelAct ==47) level48=1;
		if (level48>=1 && level49==0 && levelAct ==48) level49=1;
		if (level49>=1 && level50==0 && levelAct ==49) level50=1;

		if (level50>=1 && level51==0 && levelAct ==50) level51=1;
		if (level51>=1 && level52==0 && levelAct ==51) level52=1;
		if (level52>=1 && level53==0 && levelAct ==52) level53=1;
		if (level53>=1 && level54==0 && levelAct ==53) level54=1;
		if (level54>=1 && level55==0 && levelAct ==54) level55=1;
		if (level55>=1 && level56==0 && levelAct ==55) level56=1;
		if (level56>=1 && level57==0 && levelAct ==56) level57=1;
		if (level57>=1 && level58==0 && levelAct ==57) level58=1;
		if (level58>=1 && level59==0 && levelAct ==58) level59=1;
		if (level59>=1 && level60==0 && levelAct ==59) level60=1;
	}

	void OnGUI () {
		bool wahr = true;

		// Screens narrower than 790 pixels get the small skin.
		if (Screen.width >= 790) GUI.skin = skin;
		else GUI.skin = skinKlein;
		
		if (start==wahr){
			
			// Pause and resume share one rectangle, and the pause flag decides which of the two
			// buttons is drawn.
			if (pause==false && GUI.Button (ResizeGUI(new Rect (700, 10, 100, 70)), pauseButton)) {
				// Near-zero rather than zero, so time still advances very slowly.
				Time.timeScale = 0.00001f;
				pause = true;
			}
			
			
			if (pause==wahr && GUI.Button (ResizeGUI (new Rect (700, 10, 100, 70)), playButton)) {
				Time.timeScale = 1;
				pause = false;
			}
			
			
			if (pause==wahr && GUI.Button (ResizeGUI (new Rect (270, 350, 200, 100)), "Main Menu")) {
				// Restores normal time scale and clears pause along with loading the menu scene,
				// so the menu does not start frozen.
				Application.LoadLevel("Hauptmenu");
				Time.timeScale = 1;
				pause = false;
			}

		}
	}
	// Methode um die Buttons richtig über den Bildschirm zu verteilen
	public Rect ResizeGUI(Rect _rect)
	{
		// Maps coordinates from an 800x480 design layout to the screen, e.g. Rect(700,10,100,70)
		// on 1600x960 becomes (1400,20,200,140).
		float FilWidthRatio = _rect.width/800;
		float rectWidth = FilWidthRatio * Screen.width;
		
		float FilHeightRatio = _rect.height/480;
		float rectHeight = FilHeightRatio * Screen.height;
		
		float rectX = (_rect.x/800)*Screen.width;
		float rectY = (_rect.y/480)*Screen.height;
		return new Rect(rectX, rectY, rectWidth, rectHeight);
	}
}
