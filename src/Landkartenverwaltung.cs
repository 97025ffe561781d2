/*
 * Shows a level-selection map of 60 levels spread over five pages of twelve, each page drawn over
 * its own background texture. Start copies the unlock and star state of every level, plus the
 * current level index, from the GameManagerScript on the scene object named GameManager. It then
 * picks the page to open from that index. OnGUI, driven by Unity's immediate-mode GUI, redraws
 * only the page held in seite: a lock box for state 0, and for states 1 to 4 a clickable tile that
 * loads the level's scene by name, with states 2 to 4 showing one to three stars. Every position
 * is written for an 800 by 480 layout and scaled to the real screen by ResizeGUI, and arrow
 * buttons move seite between 1 and 5.
 */
using System;
using UnityEngine;

[Serializable]
public class Landkartenverwaltung : MonoBehaviour
{

	// Diese Klasse ist zum Anzeigen der Leveluebersicht!
	// Hier wird der gesamte Fortschritt und die zur Verfuegung stehenden Levels
	// angezeigt.

	// zwei Skins zur Groessenanpassung
	public GUISkin skin;
	/// <summary>
	/// OnGUI uses skinKlein when Screen.width is below 790, and skin at 790 or wider. The choice is
	/// made again on every OnGUI call, so a change in width switches the skin at the next call. For
	/// example, a 480-wide screen gets skinKlein and an 800-wide screen gets skin.
	/// </summary>
	public GUISkin skinKlein;
	
	// Integer-Variablen, welches den Zustand des jeweiligen Levels speichern!
	public int level1;
	/// <summary>
	/// Each levelN holds a state that OnGUI reads. 0 draws a lock box, and 1 draws a button with an
	/// empty label. 2, 3 and 4 draw a button showing one, two or three stars. Any other value
	/// matches no branch and draws nothing for that level. Start overwrites all sixty values from
	/// the GameManagerScript, so values set in the Inspector are replaced at run time.
	/// </summary>
	public int level2;
	/// <summary>
	/// Levels 1 to 12 are drawn on page 1, 13 to 24 on page 2, 25 to 36 on page 3, 37 to 48 on page
	/// 4 and 49 to 60 on page 5.
	/// </summary>
	public int level3;
	public int level4;
	public int level5;
	public int level6;
	public int level7;
	public int level8;
	public int level9;
	public int level10;
	public int level11;
	public int level12;
	public int level13;
	public int level14;
	public int level15;
	public int level16;
	public int level17;
	public int level18;
	public int level19;
	public int level20;
	public int level21;
	public int level22;
	public int level23;
	public int level24;
	public int level25;
	public int level26;
	public int level27;
	public int level28;
	public int level29;
	public int level30;
	public int level31;
	public int level32;
	public int level33;
	public int level34;
	public int level35;
	public int level36;
	public int level37;
	public int level38;
	public int level39;
	public int level40;
	public int level41;
	public int level42;
	public int level43;
	public int level44;
	public int level45;
	public int level46;
	public int level47;
	public int level48;
	public int level49;
	public int level50;
	public int level51;
	public int level52;
	public int level53;
	public int level54;
	public int level55;
	public int level56;
	public int level57;
	public int level58;
	public int level59;
	public int level60;

	// diverse leveluebersicht-Texturen
	public Texture landkarte1;
	/// <summary>
	/// landkarte1 to landkarte5 are the backgrounds of pages 1 to 5. Each is drawn over the whole
	/// 800 by 480 layout before that page's tiles, so the tiles are painted on top of it.
	/// </summary>
	public Texture landkarte2;
	public Texture landkarte3;
	public Texture landkarte4;
	public Texture landkarte5;
	public Texture landkarte6;

	/// <summary>
	/// These textures are the button content for states 2, 3 and 4. A state-1 level gets an empty
	/// string instead, so only the skin's own button look shows.
	/// </summary>
	public Texture einStern;
	public Texture zweiStern;
	public Texture dreiStern;
	/// <summary>
	/// OnGUI draws this with GUI.Box for state 0. GUI.Box returns no click result, so a locked
	/// level cannot be started from the map.
	/// </summary>
	public Texture locked;

	/// <summary>
	/// The back arrow is shown only while seite is 2 or more, and the forward arrow only while
	/// seite is 4 or less.
	/// </summary>
	public Texture back;
	public Texture forward;

	/// <summary>
	/// Start fills this through GameObject.Find, so any Inspector value is replaced. Start needs a
	/// scene object named GameManager that carries a GameManagerScript.
	/// </summary>
	public GameObject manager;

	//Variablen, welche die aktuelle Seite des Levels speichert, sowie den Zustand des jeweiligen Levels
	//speichert
	public int seite;
	/// <summary>
	/// Start copies this from the GameManager and uses it only to choose the first page shown.
	/// OnGUI never reads it.
	/// </summary>
	public int levelAct;

	//Methode, welche beim Start aufgerufen wird!
	public void Start ()
	{

		//Der GameManager wird gesucht und in der Variable manager gespeichert
		manager = GameObject.Find ("GameManager");
		
		//Referenzierung um auf die im GameManager gespeicherten Variablen zu zugreifen
		GameManagerScript mane = (GameManagerScript)manager.GetComponent (typeof(GameManagerScript));

		//Die Variablen, welche bestimmt, ob ein Level freigeschalten ist, oder nicht
		levelAct = mane.levelAct;

		// Each int is copied as it is when Start runs. Later changes to the GameManager's fields
		// are not seen by this map, since only Start reads them.
		level1 = mane.level1;
		level2 = mane.level2;
		level3 = mane.level3;
		level4 = mane.level4;
		level5 = mane.level5;
		level6 = mane.level6;
		level7 = mane.level7;
		level8 = mane.level8;
		level9 = mane.level9;
		level10 = mane.level10;
		level11 = mane.level11;
		level12 = mane.level12;
		level13 = mane.level13;
		level14 = mane.level14;
		level15 = mane.level15;
		level16 = mane.level16;
		level17 = mane.level17;
		level18 = mane.level18;
		level19 = mane.level19;
		level20 = mane.level20;
		level21 = mane.level21;
		level22 = mane.level22;
		level23 = mane.level23;
		level24 = mane.level24;
		level25 = mane.level25;
		level26 = mane.level26;
		level27 = mane.level27;
		level28 = mane.level28;
		level29 = mane.level29;
		level30 = mane.level30;
		level31 = mane.level31;
		level32 = mane.level32;
		level33 = mane.level33;
		level34 = mane.level34;
		level35 = mane.level35;
		level36 = mane.level36;
		level37 = mane.level37;
		level38 = mane.level38;
		level39 = mane.level39;
		level40 = mane.level40;
		level41 = mane.level41;
		level42 = mane.level42;
		level43 = mane.level43;
		level44 = mane.level44;
		level45 = mane.level45;
		level46 = mane.level46;
		level47 = mane.level47;
		level48 = mane.level48;
		level49 = mane.level49;
		level50 = mane.level50;
		level51 = mane.level51;
		level52 = mane.level52;
		level53 = mane.level53;
		level54 = mane.level54;
		level55 = mane.level55;
		level56 = mane.level56;
		level57 = mane.level57;
		level58 = mane.level58;
		level59 = mane.level59;
		// After these copies, levelAct picks the start page. Up to 11 gives page 1, 12 to 23 page
		// 2, 24 to 35 page 3, 36 to 47 page 4, and 48 or more page 5. Every int falls into exactly
		// one branch, so seite always ends in 1 to 5. For example, levelAct 30 gives page 3, and a
		// negative value gives page 1.
		level60 = mane.level60;

		//wir bestimmen, auf welcher Landkarte man sich befinden muss:
		if (levelAct <= 11)
			seite = 1;
		else if (levelAct >= 12 && levelAct <= 23)
			seite = 2;
		else if (levelAct >= 24 && levelAct <= 35)
			seite = 3;
		else if (levelAct >= 36 && levelAct <= 47)
			seite = 4;
		else if (levelAct >= 48)
			seite = 5;
	}	

	//OnGUI -- Hier werden alle Buttons und Bilder auf der Leveluebersicht erstellt:
	public void OnGUI ()
	{

		// wir unterscheiden, ob der Benutzer einen kleinen oder groesseren Handy-Bildschirm hat
		if (Screen.width >= 790)
			GUI.skin = skin;
		else
			GUI.skin = skinKlein;
		
		// diese if-Funktion ist die erste von 5 verschiedene Landkarten:
		if (seite == 1) {
	
			// wir zeichnen die Hintergrund-Grafik, damit es wirkliche eine Landkarte ist
			GUI.DrawTexture (ResizeGUI (new Rect (0, 0, 800, 480)), landkarte1);
	
			// wenn ein Level noch nicht freigeschaltet wurde, wird " level = 0" sein, dann wird und hier nur ein Bild angezeigt, zum Beispiel
			//einen abgeschlossenen Schloss, welcher anzeigt, dass dieses Level noch nicht gespielt werden kann!
			if (level1 == 1) {

				// Page 1 holds levels 1 to 12 and is drawn over landkarte1 only while seite is 1.
				// OnGUI runs several times per frame, and each call repeats all of this drawing
				// from the fields. GUI.Button returns true only in the call that handles the
				// click. The rect (10, 50, 120, 100) on a 1600 by 960 screen becomes x 20, y 100,
				// 240 wide and 200 high.
				if (GUI.Button (ResizeGUI (new Rect (10, 50, 120, 100)), "")) {
				
					// um ein neues Level zu laden, benutzen wir "Application.LoadLevel (Levelname)" - 
					// um Levelname herauszufinden, einfach die Datei öffnen und am Ende steht dann in der Titelzeile der Name.
					Application.LoadLevel ("Intro");

				}

			} //... und wenn ein Level geschafft wurde, wird der entsprechende Sternenanzahl freigeschaltet und die wird
			//rangezeigt und bei einem Klick auf dem Button, wieder das Level erneut gespielt werden kann!

			else if (level1 == 2) {

				// States 2 to 4 differ only in the star texture passed as button content. The rect
				// and scene name stay the same, so a finished level can be replayed from the same
				// spot.
				if (GUI.Button (ResizeGUI (new Rect (10, 50, 120, 100)), einStern)) {

					Application.LoadLevel ("Intro");
						
								
				}
			} else if (level1 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 50, 120, 100)), zweiStern)) {

					Application.LoadLevel ("Intro");
						
								
				}
			} else if (level1 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 50, 120, 100)), dreiStern)) {

					Application.LoadLevel ("Intro");
						
								
				}
			} else if (level1 == 0) {

				// GUI.Box only draws, so a state-0 level shows the lock but reacts to no click. A
				// state outside 0 to 4 matches none of these branches and leaves this spot empty.
				GUI.Box (ResizeGUI (new Rect (10, 50, 120, 100)), locked);
				
			}
			//So funktioniert jedes Level! Der Aufbau bleibt immer wie folgend: Button mit der Flaeche, in der man klicken kann,
			//dort wird der Levelname definiert, die Groesse des Buttons und die Position auf der GUI; danach
			//ein else if, dort wird dann kontrolliert, mit einer if-Klausel, ob die Sternenzahl gleich ist, und gibt entsprechend der Sternenzahl die Grafik aus.
			//zuletzt wird die else if rausgesetzt und hier kommt das 'locked' Bild rein - nämlich ein zu Schloss, welches anzeigt, 
			//dass der Level noch nicht spielbar ist! 
			
			if (level2 == 1) {

				// The rect (10, 170) on 1280 by 720 maps to x 16, y 255, 192 by 150. That is 30
				// pixels below the bottom edge of level 1's tile, which ends at y 225 on that
				// screen.
				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), "")) {
					
					// The scene name is the only link from this tile to its level. It has to match
					// the name of a scene in the build for LoadLevel to find it.
					Application.LoadLevel ("Level2");
						
								
				}
			} else if (level2 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Level2");
						
								
				}
			} else if (level2 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Level2");
						
								
				}
			} else if (level2 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Level2");
						
								
				}
			} else if (level2 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 170, 120, 100)), locked);
				
			}
			
			// The rect (10, 340) on 1920 by 1080 gives x 24, y 765, 288 by 225. The tile ends at y
			// 990, inside the 1080-high screen.
			if (level3 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), "")) {
					
					Application.LoadLevel ("GrosseRunde");
						
								
				}
			} else if (level3 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), einStern)) {
					
					Application.LoadLevel ("GrosseRunde");
						
								
				}
			} else if (level3 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("GrosseRunde");
						
								
				}
			} else if (level3 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("GrosseRunde");
							
								
				}
			} else if (level3 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 340, 120, 100)), locked);
			
			}
			
			// The rect (220, 365) on 960 by 540 gives x 264, y 410.625, 144 by 112.5. ResizeGUI
			// keeps these fractions because Rect holds floats.
			if (level4 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), "")) {
					
					Application.LoadLevel ("Kran");
						
								
				}
			} else if (level4 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Kran");
						
								
				}
			} else if (level4 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Kran");
						
								
				}
			} else if (level4 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Kran");
						
								
				}
			} else if (level4 == 0) {

				GUI.Box (ResizeGUI (new Rect (220, 365, 120, 100)), locked);
		
			}
		
			// The rect (225, 200) on 1024 by 600 gives x 288, y 250, 153.6 by 125. Width and
			// height scale separately, so on a screen wider than 5 to 3 the tiles stretch
			// sideways.
			if (level5 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), "")) {
					
					Application.LoadLevel ("Schanze");
						
								
				}
			} else if (level5 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schanze");
						
								
				}
			} else if (level5 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schanze");
						
								
				}
			} else if (level5 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schanze");
						
								
				}
			} else if (level5 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 200, 120, 100)), locked);
			
			}
		
			// On an 800 by 480 screen both scale factors are 1, so ResizeGUI returns (225, 45,
			// 120, 100) unchanged.
			if (level6 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), "")) {
					
					Application.LoadLevel ("ImKreisNachUnten");
						
								
				}
			} else if (level6 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), einStern)) {
					
					Application.LoadLevel ("ImKreisNachUnten");
						
								
				}
			} else if (level6 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("ImKreisNachUnten");
						
								
				}
			} else if (level6 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("ImKreisNachUnten");
						
								
				}
			} else if (level6 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 45, 120, 100)), locked);
			
			}
		
			// On a 480 by 320 screen, where skinKlein is used, the rect (410, 50) becomes x 246, y
			// 33.3, 72 by 66.7.
			if (level7 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (410, 50, 120, 100)), "")) {
					
					Application.LoadLevel ("Schlangenlinien");
						
								
				}
			} else if (level7 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (410, 50, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schlangenlinien");
						
								
				}
			} else if (level7 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (410, 50, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schlangenlinien");
						
								
				}
			} else if (level7 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (410, 50, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schlangenlinien");
						
								
				}
			} else if (level7 == 0) {

				GUI.Box (ResizeGUI (new Rect (410, 50, 120, 100)), locked);
			
			}
		
			// The rect (440, 180) on 1600 by 960 becomes x 880, y 360, 240 by 200. Level 22 on
			// page 2 uses the same rect, which works because only one page block runs per call.
			if (level8 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), "")) {
					
					Application.LoadLevel ("FroggerMountain1");
						
								
				}
			} else if (level8 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), einStern)) {
					
					Application.LoadLevel ("FroggerMountain1");
						
								
				}
			} else if (level8 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("FroggerMountain1");
						
								
				}
			} else if (level8 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("FroggerMountain1");
						
								
				}
			} else if (level8 == 0) {

				GUI.Box (ResizeGUI (new Rect (440, 180, 120, 100)), locked);
			
			}
		
			// The rect (435, 335) on 1280 by 720 gives x 696, y 502.5, 192 by 150.
			if (level9 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (435, 335, 120, 100)), "")) {
					
					Application.LoadLevel ("OnAndOn");
						
								
				}
			} else if (level9 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (435, 335, 120, 100)), einStern)) {
					
					Application.LoadLevel ("OnAndOn");
						
								
				}
			} else if (level9 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (435, 335, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("OnAndOn");
						
								
				}
			} else if (level9 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (435, 335, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("OnAndOn");
						
								
				}
			} else if (level9 == 0) {

				GUI.Box (ResizeGUI (new Rect (435, 335, 120, 100)), locked);
			
			}
		
			// The rect (670, 320) on 1920 by 1080 gives x 1608, y 720 and 288 wide. Its right edge
			// is at 1896, inside the screen; in layout units it ends at 790 of 800.
			if (level10 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (670, 320, 120, 100)), "")) {
					
					Application.LoadLevel ("Schanze3");
						
								
				}
			} else if (level10 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (670, 320, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schanze3");
						
								
				}
			} else if (level10 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (670, 320, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schanze3");
						
								
				}
			} else if (level10 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (670, 320, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schanze3");
						
								
				}
			} else if (level10 == 0) {

				GUI.Box (ResizeGUI (new Rect (670, 320, 120, 100)), locked);
			
			}
		
			// The rect (650, 165) on 1024 by 600 gives x 832, y 206.25, 153.6 by 125.
			if (level11 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (650, 165, 120, 100)), "")) {
					
					Application.LoadLevel ("Blume");
						
								
				}
			} else if (level11 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (650, 165, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Blume");
						
								
				}
			} else if (level11 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (650, 165, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Blume");
						
								
				}
			} else if (level11 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (650, 165, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Blume");
						
								
				}
			} else if (level11 == 0) {

				GUI.Box (ResizeGUI (new Rect (650, 165, 120, 100)), locked);
			
			}
		
			// Level 12 is the last tile of page 1. Its rect (625, 25) on 960 by 540 gives x 750, y
			// 28.125, 144 by 112.5.
			if (level12 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (625, 25, 120, 100)), "")) {
					
					Application.LoadLevel ("Bulldozer1");
						
								
				}
			} else if (level12 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (625, 25, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Bulldozer1");
						
								
				}
			} else if (level12 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (625, 25, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Bulldozer1");
						
								
				}
			} else if (level12 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (625, 25, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Bulldozer1");
						
								
				}
			} else if (level12 == 0) {

				GUI.Box (ResizeGUI (new Rect (625, 25, 120, 100)), locked);
			
			}
		
		}
	
		// Page 2 holds levels 13 to 24 over landkarte2. Start opens it for levelAct 12 to 23, and
		// the arrows reach it from pages 1 and 3. The page tests are separate ifs, but seite holds
		// one value, so only one page is drawn per call.
		if (seite == 2) {
		
			// The background is drawn first so the tiles that follow are painted over it. It spans
			// the full 800 by 480 layout, which ResizeGUI stretches to the whole screen.
			GUI.DrawTexture (ResizeGUI (new Rect (0, 0, 800, 480)), landkarte2);

			// The rect (10, 70) on 1600 by 960 gives x 20, y 140, 240 by 200.
			if (level13 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (10, 70, 120, 100)), "")) {
					
					Application.LoadLevel ("Kran2");
						
								
				}
			} else if (level13 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 70, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Kran2");
						
								
				}
			} else if (level13 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 70, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Kran2");
						
								
				}
			} else if (level13 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 70, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Kran2");
						
								
				}
			} else if (level13 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 70, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 2 on page 1, (10, 170, 120, 100), so both sit on
			// the same spot of their pages.
			if (level14 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), "")) {
					
					Application.LoadLevel ("FroggerMountain2");
						
								
				}
			} else if (level14 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), einStern)) {
					
					Application.LoadLevel ("FroggerMountain2");
						
								
				}
			} else if (level14 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("FroggerMountain2");
						
								
				}
			} else if (level14 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 170, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("FroggerMountain2");
						
								
				}
			} else if (level14 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 170, 120, 100)), locked);
			
			}
		
			// The rect (10, 320) on 1280 by 720 gives x 16, y 480, 192 by 150.
			if (level15 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (10, 320, 120, 100)), "")) {
					
					Application.LoadLevel ("Schanze2");
						
								
				}
			} else if (level15 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (10, 320, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schanze2");
						
								
				}
			} else if (level15 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (10, 320, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schanze2");
						
								
				}
			} else if (level15 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 320, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schanze2");
						
								
				}
			} else if (level15 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 320, 120, 100)), locked);
			
			}
		
			// The rect (240, 345) on 1920 by 1080 gives x 576, y 776.25, 288 by 225.
			if (level16 == 1) {
				
				if (GUI.Button (ResizeGUI (new Rect (240, 345, 120, 100)), "")) {
					
					Application.LoadLevel ("2Bulldozer");
						
								
				}
			} else if (level16 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (240, 345, 120, 100)), einStern)) {
					
					Application.LoadLevel ("2Bulldozer");
						
								
				}
			} else if (level16 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (240, 345, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("2Bulldozer");
						
								
				}
			} else if (level16 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (240, 345, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("2Bulldozer");
						
								
				}
			} else if (level16 == 0) {

				GUI.Box (ResizeGUI (new Rect (240, 345, 120, 100)), locked);
			
			}
		
			// The rect (225, 200) is shared with level 5 on page 1 and level 31 on page 3. Each
			// one is drawn only while its own page is shown.
			if (level17 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), "")) {
					
					Application.LoadLevel ("SchlangenlinienBulldozer");
						
								
				}
			} else if (level17 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), einStern)) {
					
					Application.LoadLevel ("SchlangenlinienBulldozer");
						
								
				}
			} else if (level17 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("SchlangenlinienBulldozer");
						
								
				}
			} else if (level17 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("SchlangenlinienBulldozer");
						
								
				}
			} else if (level17 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 200, 120, 100)), locked);
			
			}
		
			// The rect (225, 65) on 960 by 540 gives x 270, y 73.125, 144 by 112.5.
			if (level18 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 65, 120, 100)), "")) {
					
					Application.LoadLevel ("BulldozerUndKran");
						
								
				}
			} else if (level18 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 65, 120, 100)), einStern)) {
					
					Application.LoadLevel ("BulldozerUndKran");
						
								
				}
			} else if (level18 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 65, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("BulldozerUndKran");
						
								
				}
			} else if (level18 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 65, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("BulldozerUndKran");
						
								
				}
			} else if (level18 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 65, 120, 100)), locked);
			
			}
		
			// The rect (410, 60) on 1024 by 600 gives x 524.8, y 75, 153.6 by 125.
			if (level19 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (410, 60, 120, 100)), "")) {
					
					Application.LoadLevel ("Schnell1");
						
								
				}
			} else if (level19 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (410, 60, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schnell1");
						
								
				}
			} else if (level19 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (410, 60, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schnell1");
						
								
				}
			} else if (level19 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (410, 60, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schnell1");
						
								
				}
			} else if (level19 == 0) {

				GUI.Box (ResizeGUI (new Rect (410, 60, 120, 100)), locked);
			
			}
		
			// On an 800 by 480 screen the rect (605, 50) stays as written, so the tile ends at x
			// 725 and y 150.
			if (level20 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (605, 50, 120, 100)), "")) {
					
					Application.LoadLevel ("Woodbridge");
						
								
				}
			} else if (level20 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (605, 50, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Woodbridge");
						
								
				}
			} else if (level20 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (605, 50, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Woodbridge");
						
								
				}
			} else if (level20 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (605, 50, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Woodbridge");
						
								
				}
			} else if (level20 == 0) {

				GUI.Box (ResizeGUI (new Rect (605, 50, 120, 100)), locked);
			
			}
		
			// The rect (640, 165) on 1600 by 960 gives x 1280, y 330. Level 59 on page 5 reuses
			// this rect.
			if (level21 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), "")) {
					
					Application.LoadLevel ("Planken1");
						
								
				}
			} else if (level21 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Planken1");
						
								
				}
			} else if (level21 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Planken1");
						
								
				}
			} else if (level21 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Planken1");
						
								
				}
			} else if (level21 == 0) {

				GUI.Box (ResizeGUI (new Rect (640, 165, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 8 on page 1, (440, 180, 120, 100).
			if (level22 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), "")) {
					
					Application.LoadLevel ("MovingPlatform");
						
								
				}
			} else if (level22 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), einStern)) {
					
					Application.LoadLevel ("MovingPlatform");
						
								
				}
			} else if (level22 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("MovingPlatform");
						
								
				}
			} else if (level22 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (440, 180, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("MovingPlatform");
						
								
				}
			} else if (level22 == 0) {

				GUI.Box (ResizeGUI (new Rect (440, 180, 120, 100)), locked);
			
			}
		
			// The rect (415, 335) on 1280 by 720 gives x 664, y 502.5, 192 by 150.
			if (level23 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (415, 335, 120, 100)), "")) {
					
					Application.LoadLevel ("Intro2");
						
								
				}
			} else if (level23 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (415, 335, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Intro2");
						
								
				}
			} else if (level23 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (415, 335, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Intro2");
						
								
				}
			} else if (level23 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (415, 335, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Intro2");
						
								
				}
			} else if (level23 == 0) {

				GUI.Box (ResizeGUI (new Rect (415, 335, 120, 100)), locked);
			
			}
		
			// Level 24 is the last tile of page 2. Its rect (610, 320) on 1920 by 1080 maps to x
			// 1464, y 720, 288 by 225.
			if (level24 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (610, 320, 120, 100)), "")) {
					
					Application.LoadLevel ("Schnell2");
						
								
				}
			} else if (level24 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (610, 320, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Schnell2");
						
								
				}
			} else if (level24 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (610, 320, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Schnell2");
						
								
				}
			} else if (level24 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (610, 320, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Schnell2");
						
								
				}
			} else if (level24 == 0) {

				GUI.Box (ResizeGUI (new Rect (610, 320, 120, 100)), locked);
			
			}
		
		}
	
		// Page 3 holds levels 25 to 36 over landkarte3. Start opens it for levelAct 24 to 35, and
		// the arrows reach it from pages 2 and 4.
		if (seite == 3) {
		
			GUI.DrawTexture (ResizeGUI (new Rect (0, 0, 800, 480)), landkarte3);

			// This uses the same rect as level 3 on page 1, (10, 340, 120, 100).
			if (level25 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), "")) {
					
					Application.LoadLevel ("KranAmSchluss");
						
								
				}
			} else if (level25 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), einStern)) {
					
					Application.LoadLevel ("KranAmSchluss");
						
								
				}
			} else if (level25 == 3) {
				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("KranAmSchluss");
						
								
				}
			} else if (level25 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (10, 340, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("KranAmSchluss");
						
								
				}
			} else if (level25 == 0) {

				GUI.Box (ResizeGUI (new Rect (10, 340, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 4 on page 1, (220, 365, 120, 100).
			if (level26 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), "")) {
					
					Application.LoadLevel ("Canon1");
						
								
				}
			} else if (level26 == 2) {
				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Canon1");
						
								
				}
			} else if (level26 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Canon1");
						
								
				}
			} else if (level26 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 365, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Canon1");
						
								
				}
			} else if (level26 == 0) {

				GUI.Box (ResizeGUI (new Rect (220, 365, 120, 100)), locked);
			
			}
		
			// The rect (455, 360) on 960 by 540 gives x 546, y 405, 144 by 112.5.
			if (level27 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (455, 360, 120, 100)), "")) {
					
					Application.LoadLevel ("Stier2");
						
								
				}
			} else if (level27 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (455, 360, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Stier2");
						
								
				}
			} else if (level27 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (455, 360, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Stier2");
						
								
				}
			} else if (level27 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (455, 360, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Stier2");
						
								
				}
			} else if (level27 == 0) {

				GUI.Box (ResizeGUI (new Rect (455, 360, 120, 100)), locked);
			
			}
		
			// The rect (660, 340) on 1024 by 600 gives x 844.8, y 425, 153.6 by 125, so its right
			// edge reaches 998.4 of 1024.
			if (level28 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (660, 340, 120, 100)), "")) {
					
					Application.LoadLevel ("CanonRunde");
						
								
				}
			} else if (level28 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (660, 340, 120, 100)), einStern)) {
					
					Application.LoadLevel ("CanonRunde");
						
								
				}
			} else if (level28 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (660, 340, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("CanonRunde");
						
								
				}
			} else if (level28 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (660, 340, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("CanonRunde");
						
								
				}
			} else if (level28 == 0) {

				GUI.Box (ResizeGUI (new Rect (660, 340, 120, 100)), locked);
			
			}
		
			// The rect (670, 185) on 1600 by 960 gives x 1340, y 370, 240 by 200.
			if (level29 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (670, 185, 120, 100)), "")) {
					
					Application.LoadLevel ("Stier3Down");
						
								
				}
			} else if (level29 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (670, 185, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Stier3Down");
						
								
				}
			} else if (level29 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (670, 185, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Stier3Down");
						
								
				}
			} else if (level29 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (670, 185, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Stier3Down");
						
								
				}
			} else if (level29 == 0) {

				GUI.Box (ResizeGUI (new Rect (670, 185, 120, 100)), locked);
			
			}
		
			// The rect (480, 190) on 1280 by 720 gives x 768, y 285, 192 by 150.
			if (level30 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (480, 190, 120, 100)), "")) {
					
					Application.LoadLevel ("StierDannSteil");
						
								
				}
			} else if (level30 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (480, 190, 120, 100)), einStern)) {
					
					Application.LoadLevel ("StierDannSteil");
						
								
				}
			} else if (level30 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (480, 190, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("StierDannSteil");
						
								
				}
			} else if (level30 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (480, 190, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("StierDannSteil");
						
								
				}
			} else if (level30 == 0) {

				GUI.Box (ResizeGUI (new Rect (480, 190, 120, 100)), locked);
			
			}
		
			// This shares the rect (225, 200) with levels 5 and 17 on pages 1 and 2.
			if (level31 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), "")) {
					
					Application.LoadLevel ("StierAmSchluss");
						
								
				}
			} else if (level31 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), einStern)) {
					
					Application.LoadLevel ("StierAmSchluss");
						
								
				}
			} else if (level31 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("StierAmSchluss");
						
								
				}
			} else if (level31 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 200, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("StierAmSchluss");
						
								
				}
			} else if (level31 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 200, 120, 100)), locked);
			
			}
		
			// The rect (20, 190) on 1920 by 1080 gives x 48, y 427.5, 288 by 225.
			if (level32 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (20, 190, 120, 100)), "")) {
					
					Application.LoadLevel ("Planke2");
						
								
				}
			} else if (level32 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (20, 190, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Planke2");
						
								
				}
			} else if (level32 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (20, 190, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Planke2");
						
								
				}
			} else if (level32 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (20, 190, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Planke2");
						
								
				}
			} else if (level32 == 0) {

				GUI.Box (ResizeGUI (new Rect (20, 190, 120, 100)), locked);
			
			}
		
			// The rect (30, 70) on 960 by 540 gives x 36, y 78.75, 144 by 112.5.
			if (level33 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 70, 120, 100)), "")) {
					
					Application.LoadLevel ("ErsterSchalter");
						
								
				}
			} else if (level33 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 70, 120, 100)), einStern)) {
					
					Application.LoadLevel ("ErsterSchalter");
						
								
				}
			} else if (level33 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 70, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("ErsterSchalter");
						
								
				}
			} else if (level33 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 70, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("ErsterSchalter");
						
								
				}
			} else if (level33 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 70, 120, 100)), locked);
			
			}
		
			// The rect (235, 65) on 1024 by 600 gives x 300.8, y 81.25, 153.6 by 125.
			if (level34 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (235, 65, 120, 100)), "")) {
					
					Application.LoadLevel ("KranAmSchluss2");
						
								
				}
			} else if (level34 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (235, 65, 120, 100)), einStern)) {
					
					Application.LoadLevel ("KranAmSchluss2");
						
								
				}
			} else if (level34 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (235, 65, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("KranAmSchluss2");
						
								
				}
			} else if (level34 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (235, 65, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("KranAmSchluss2");
						
								
				}
			} else if (level34 == 0) {

				GUI.Box (ResizeGUI (new Rect (235, 65, 120, 100)), locked);
			
			}
		
			// The rect (450, 70) on 1600 by 960 gives x 900, y 140, 240 by 200.
			if (level35 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (450, 70, 120, 100)), "")) {
					
					Application.LoadLevel ("CanonBlume");
						
								
				}
			} else if (level35 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (450, 70, 120, 100)), einStern)) {
					
					Application.LoadLevel ("CanonBlume");
						
								
				}
			} else if (level35 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (450, 70, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("CanonBlume");
						
								
				}
			} else if (level35 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (450, 70, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("CanonBlume");
						
								
				}
			} else if (level35 == 0) {

				GUI.Box (ResizeGUI (new Rect (450, 70, 120, 100)), locked);
			
			}
		
			// Level 36 is the last tile of page 3. Its rect (625, 55) on 1280 by 720 gives x 1000,
			// y 82.5, 192 by 150.
			if (level36 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (625, 55, 120, 100)), "")) {
					
					Application.LoadLevel ("StierKick");
						
								
				}
			} else if (level36 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (625, 55, 120, 100)), einStern)) {
					
					Application.LoadLevel ("StierKick");
						
								
				}
			} else if (level36 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (625, 55, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("StierKick");
						
								
				}
			} else if (level36 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (625, 55, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("StierKick");
						
								
				}
			} else if (level36 == 0) {

				GUI.Box (ResizeGUI (new Rect (625, 55, 120, 100)), locked);
			
			}
		
		}
	
		// Page 4 holds levels 37 to 48 over landkarte4. Start opens it for levelAct 36 to 47, and
		// the arrows reach it from pages 3 and 5.
		if (seite == 4) {
		
			GUI.DrawTexture (ResizeGUI (new Rect (0, 0, 800, 480)), landkarte4);

			// The rect (30, 60) on 1920 by 1080 gives x 72, y 135, 288 by 225. Level 51 on page 5
			// uses the same rect.
			if (level37 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), "")) {
					
					Application.LoadLevel ("OnAndOn2");
						
								
				}
			} else if (level37 == 2) {
				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), einStern)) {
					
					Application.LoadLevel ("OnAndOn2");
						
								
				}
			} else if (level37 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("OnAndOn2");
						
								
				}
			} else if (level37 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("OnAndOn2");
						
								
				}
			} else if (level37 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 60, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 6 on page 1, (225, 45, 120, 100).
			if (level38 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), "")) {
					
					Application.LoadLevel ("FroggerDessert1");
						
								
				}
			} else if (level38 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), einStern)) {
					
					Application.LoadLevel ("FroggerDessert1");
						
								
				}
			} else if (level38 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("FroggerDessert1");
						
								
				}
			} else if (level38 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 45, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("FroggerDessert1");
						
								
				}
			} else if (level38 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 45, 120, 100)), locked);
			
			}
		
			// The rect (420, 50) on 960 by 540 gives x 504, y 56.25, 144 by 112.5. Level 57 on
			// page 5 shares it.
			if (level39 == 1) {
				
				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), "")) {
					
					Application.LoadLevel ("StierKick2");
						
								
				}
			} else if (level39 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), einStern)) {
					
					Application.LoadLevel ("StierKick2");
						
								
				}
			} else if (level39 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("StierKick2");
						
								
				}
			} else if (level39 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("StierKick2");
						
								
				}
			} else if (level39 == 0) {

				GUI.Box (ResizeGUI (new Rect (420, 50, 120, 100)), locked);
			
			}
		
			// The rect (600, 30) on 1024 by 600 gives x 768, y 37.5, 153.6 by 125.
			if (level40 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (600, 30, 120, 100)), "")) {
					
					Application.LoadLevel ("Intervention");
						
								
				}
			} else if (level40 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (600, 30, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Intervention");
						
								
				}
			} else if (level40 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (600, 30, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Intervention");
						
								
				}
			} else if (level40 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (600, 30, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Intervention");
						
								
				}
			} else if (level40 == 0) {

				GUI.Box (ResizeGUI (new Rect (600, 30, 120, 100)), locked);
			
			}
		
			// The rect (630, 170) on 1600 by 960 gives x 1260, y 340, 240 by 200.
			if (level41 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (630, 170, 120, 100)), "")) {
					
					Application.LoadLevel ("StierKickButton");
						
								
				}
			} else if (level41 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (630, 170, 120, 100)), einStern)) {
					
					Application.LoadLevel ("StierKickButton");
						
								
				}
			} else if (level41 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (630, 170, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("StierKickButton");
						
								
				}
			} else if (level41 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (630, 170, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("StierKickButton");
						
								
				}
			} else if (level41 == 0) {

				GUI.Box (ResizeGUI (new Rect (630, 170, 120, 100)), locked);
			
			}
		
			// The rect (460, 180) on 1280 by 720 gives x 736, y 270, 192 by 150.
			if (level42 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (460, 180, 120, 100)), "")) {
					
					Application.LoadLevel ("Intro3");
						
								
				}
			} else if (level42 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (460, 180, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Intro3");
						
								
				}
			} else if (level42 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (460, 180, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Intro3");
						
								
				}
			} else if (level42 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (460, 180, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Intro3");
						
								
				}
			} else if (level42 == 0) {

				GUI.Box (ResizeGUI (new Rect (460, 180, 120, 100)), locked);
			
			}
		
			// The rect (225, 170) on 1920 by 1080 gives x 540, y 382.5, 288 by 225.
			if (level43 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 170, 120, 100)), "")) {
					
					Application.LoadLevel ("SchalterCity1");
						
								
				}
			} else if (level43 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 170, 120, 100)), einStern)) {
					
					Application.LoadLevel ("SchalterCity1");
						
								
				}
			} else if (level43 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (225, 170, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("SchalterCity1");
						
								
				}
			} else if (level43 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 170, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("SchalterCity1");
						
								
				}
			} else if (level43 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 170, 120, 100)), locked);
			
			}
		
			// The rect (30, 160) on 960 by 540 gives x 36, y 180, 144 by 112.5.
			if (level44 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 160, 120, 100)), "")) {
					
					Application.LoadLevel ("Planke3");
						
								
				}
			} else if (level44 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 160, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Planke3");
						
								
				}
			} else if (level44 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 160, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Planke3");
						
								
				}
			} else if (level44 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 160, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Planke3");
						
								
				}
			} else if (level44 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 160, 120, 100)), locked);
			
			}
		
			// The rect (30, 320) on 1024 by 600 gives x 38.4, y 400, 153.6 by 125. Level 49 on
			// page 5 reuses it.
			if (level45 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), "")) {
					
					Application.LoadLevel ("Boxen");
						
								
				}
			} else if (level45 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Boxen");
						
								
				}
			} else if (level45 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Boxen");
						
								
				}
			} else if (level45 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Boxen");
						
								
				}
			} else if (level45 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 320, 120, 100)), locked);
			
			}
		
			// The rect (220, 345) on 1600 by 960 gives x 440, y 690, 240 by 200. Level 54 on page
			// 5 reuses it.
			if (level46 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), "")) {
					
					Application.LoadLevel ("SchanzeLongRun");
						
								
				}
			} else if (level46 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), einStern)) {
					
					Application.LoadLevel ("SchanzeLongRun");
						
								
				}
			} else if (level46 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("SchanzeLongRun");
						
								
				}
			} else if (level46 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("SchanzeLongRun");
						
								
				}
			} else if (level46 == 0) {

				GUI.Box (ResizeGUI (new Rect (220, 345, 120, 100)), locked);
			
			}
		
			// The rect (435, 345) on 1280 by 720 gives x 696, y 517.5, 192 by 150.
			if (level47 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (435, 345, 120, 100)), "")) {
					
					Application.LoadLevel ("BoxenAufSchalter");
						
								
				}
			} else if (level47 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (435, 345, 120, 100)), einStern)) {
					
					Application.LoadLevel ("BoxenAufSchalter");
						
								
				}
			} else if (level47 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (435, 345, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("BoxenAufSchalter");
						
								
				}
			} else if (level47 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (435, 345, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("BoxenAufSchalter");
						
								
				}
			} else if (level47 == 0) {

				GUI.Box (ResizeGUI (new Rect (435, 345, 120, 100)), locked);
			
			}
		
			// Level 48 is the last tile of page 4. Its rect (640, 330) on 1920 by 1080 gives x
			// 1536, y 742.5, 288 by 225.
			if (level48 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (640, 330, 120, 100)), "")) {
					
					Application.LoadLevel ("Cage");
						
								
				}
			} else if (level48 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (640, 330, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Cage");
						
								
				}
			} else if (level48 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (640, 330, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Cage");
						
								
				}
			} else if (level48 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (640, 330, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Cage");
						
								
				}
			} else if (level48 == 0) {

				GUI.Box (ResizeGUI (new Rect (640, 330, 120, 100)), locked);
			
			}
		
		}
	
		// Page 5, the last, holds levels 49 to 60 over landkarte5. Start opens it for any levelAct
		// of 48 or more, and no forward arrow is drawn while it is shown.
		if (seite == 5) {

			GUI.DrawTexture (ResizeGUI (new Rect (0, 0, 800, 480)), landkarte5);

			// This uses the same rect as level 45 on page 4, (30, 320, 120, 100).
			if (level49 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), "")) {
					
					Application.LoadLevel ("DemonstrantenHaeuser");
						
								
				}
			} else if (level49 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), einStern)) {
					
					Application.LoadLevel ("DemonstrantenHaeuser");
						
								
				}
			} else if (level49 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("DemonstrantenHaeuser");
						
								
				}
			} else if (level49 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 320, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("DemonstrantenHaeuser");
						
								
				}
			} else if (level49 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 320, 120, 100)), locked);
			
			}
		
			// The rect (30, 170) on 960 by 540 gives x 36, y 191.25, 144 by 112.5.
			if (level50 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 170, 120, 100)), "")) {
					
					Application.LoadLevel ("Instabil");
						
								
				}
			} else if (level50 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 170, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Instabil");
						
								
				}
			} else if (level50 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 170, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Instabil");
						
								
				}
			} else if (level50 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 170, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Instabil");
						
								
				}
			} else if (level50 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 170, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 37 on page 4, (30, 60, 120, 100).
			if (level51 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), "")) {
					
					Application.LoadLevel ("CoffeCanonAndKran");
						
								
				}
			} else if (level51 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), einStern)) {
					
					Application.LoadLevel ("CoffeCanonAndKran");
						
								
				}
			} else if (level51 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("CoffeCanonAndKran");
						
								
				}
			} else if (level51 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (30, 60, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("CoffeCanonAndKran");
						
								
				}
			} else if (level51 == 0) {

				GUI.Box (ResizeGUI (new Rect (30, 60, 120, 100)), locked);
			
			}
		
			// The rect (225, 55) on 1024 by 600 gives x 288, y 68.75, 153.6 by 125.
			if (level52 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 55, 120, 100)), "")) {
					
					Application.LoadLevel ("ButtonDemonstrant");
						
								
				}
			} else if (level52 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 55, 120, 100)), einStern)) {
					
					Application.LoadLevel ("ButtonDemonstrant");
						
								
				}
			} else if (level52 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 55, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("ButtonDemonstrant");
						
								
				}
			} else if (level52 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 55, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("ButtonDemonstrant");
						
								
				}
			} else if (level52 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 55, 120, 100)), locked);
			
			}
		
			// The rect (225, 180) on 1600 by 960 gives x 450, y 360, 240 by 200.
			if (level53 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (225, 180, 120, 100)), "")) {
					
					Application.LoadLevel ("BulldozerUndSchanzen");
						
								
				}
			} else if (level53 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (225, 180, 120, 100)), einStern)) {
					
					Application.LoadLevel ("BulldozerUndSchanzen");
						
								
				}
			} else if (level53 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 180, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("BulldozerUndSchanzen");
						
								
				}
			} else if (level53 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (225, 180, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("BulldozerUndSchanzen");
						
								
				}
			} else if (level53 == 0) {

				GUI.Box (ResizeGUI (new Rect (225, 180, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 46 on page 4, (220, 345, 120, 100).
			if (level54 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), "")) {
					
					Application.LoadLevel ("OnAndOn3");
						
								
				}
			} else if (level54 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), einStern)) {
					
					Application.LoadLevel ("OnAndOn3");
						
								
				}
			} else if (level54 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("OnAndOn3");
						
								
				}
			} else if (level54 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (220, 345, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("OnAndOn3");
						
								
				}
			} else if (level54 == 0) {

				GUI.Box (ResizeGUI (new Rect (220, 345, 120, 100)), locked);
			
			}
		
			// The rect (445, 345) on 1280 by 720 gives x 712, y 517.5, 192 by 150.
			if (level55 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (445, 345, 120, 100)), "")) {
					
					Application.LoadLevel ("SchanzeCity2");
						
								
				}
			} else if (level55 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (445, 345, 120, 100)), einStern)) {
					
					Application.LoadLevel ("SchanzeCity2");
						
								
				}
			} else if (level55 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (445, 345, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("SchanzeCity2");
						
								
				}
			} else if (level55 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (445, 345, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("SchanzeCity2");
						
								
				}
			} else if (level55 == 0) {

				GUI.Box (ResizeGUI (new Rect (445, 345, 120, 100)), locked);
			
			}
		
			// The rect (470, 180) on 1920 by 1080 gives x 1128, y 405, 288 by 225.
			if (level56 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (470, 180, 120, 100)), "")) {
					
					Application.LoadLevel ("InstabilCity");
						
								
				}
			} else if (level56 == 2) {
				
				if (GUI.Button (ResizeGUI (new Rect (470, 180, 120, 100)), einStern)) {
					
					Application.LoadLevel ("InstabilCity");
						
								
				}
			} else if (level56 == 3) {
				
				if (GUI.Button (ResizeGUI (new Rect (470, 180, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("InstabilCity");
						
								
				}
			} else if (level56 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (470, 180, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("InstabilCity");
						
								
				}
			} else if (level56 == 0) {

				GUI.Box (ResizeGUI (new Rect (470, 180, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 39 on page 4, (420, 50, 120, 100).
			if (level57 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), "")) {
					
					Application.LoadLevel ("Plankinger");
						
								
				}
			} else if (level57 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Plankinger");
						
								
				}
			} else if (level57 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Plankinger");
						
								
				}
			} else if (level57 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (420, 50, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Plankinger");
						
								
				}
			} else if (level57 == 0) {

				GUI.Box (ResizeGUI (new Rect (420, 50, 120, 100)), locked);
			
			}
		
			// The rect (620, 45) on 960 by 540 gives x 744, y 50.625, 144 by 112.5.
			if (level58 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (620, 45, 120, 100)), "")) {
					
					Application.LoadLevel ("InsGruene");
						
								
				}
			} else if (level58 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (620, 45, 120, 100)), einStern)) {
					
					Application.LoadLevel ("InsGruene");
						
								
				}
			} else if (level58 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (620, 45, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("InsGruene");
						
								
				}
			} else if (level58 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (620, 45, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("InsGruene");
						
								
				}
			} else if (level58 == 0) {

				GUI.Box (ResizeGUI (new Rect (620, 45, 120, 100)), locked);
			
			}
		
			// This uses the same rect as level 21 on page 2, (640, 165, 120, 100).
			if (level59 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), "")) {
					
					Application.LoadLevel ("IndStadt");
						
								
				}
			} else if (level59 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), einStern)) {
					
					Application.LoadLevel ("IndStadt");
						
								
				}
			} else if (level59 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("IndStadt");
						
								
				}
			} else if (level59 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (640, 165, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("IndStadt");
						
								
				}
			} else if (level59 == 0) {

				GUI.Box (ResizeGUI (new Rect (640, 165, 120, 100)), locked);
			
			}
		
			// Level 60 is the last level on the map. Its rect (670, 340) on 1024 by 600 gives x
			// 857.6, y 425, 153.6 by 125.
			if (level60 == 1) {

				if (GUI.Button (ResizeGUI (new Rect (670, 340, 120, 100)), "")) {
					
					Application.LoadLevel ("Burger");
						
								
				}
			} else if (level60 == 2) {

				if (GUI.Button (ResizeGUI (new Rect (670, 340, 120, 100)), einStern)) {
					
					Application.LoadLevel ("Burger");
						
								
				}
			} else if (level60 == 3) {

				if (GUI.Button (ResizeGUI (new Rect (670, 340, 120, 100)), zweiStern)) {
					
					Application.LoadLevel ("Burger");
						
								
				}
			} else if (level60 == 4) {
				
				if (GUI.Button (ResizeGUI (new Rect (670, 340, 120, 100)), dreiStern)) {
					
					Application.LoadLevel ("Burger");
						
								
				}
			} else if (level60 == 0) {

				GUI.Box (ResizeGUI (new Rect (670, 340, 120, 100)), locked);
			
			}
		
		}

		// dieser Button ist, um die hauptmenu zu laden; auf jede Leveluebersicht ist immer dieser Button
		if (GUI.Button (ResizeGUI (new Rect (270, 400, 200, 100)), "Back to Menu")) {
			
			// This button is drawn after the page block on every page, so it is painted over any
			// tile it overlaps. A click loads the Hauptmenu scene whatever seite holds.
			Application.LoadLevel ("Hauptmenu");
					
		}

		// hier wird bestimmt, dass man auch wieder auf die vorherige Seite zurueck kann
		if (seite >= 2 && GUI.Button (ResizeGUI (new Rect (50, 400, 100, 100)), back)) {
			
			// The seite >= 2 test comes first in the &&, so on page 1 the back button is not drawn
			// at all. This step runs before the forward test, so a click at seite 5 lowers seite
			// to 4 and the forward arrow is then drawn in the same call. The new page itself
			// appears from the next OnGUI call.
			seite = seite - 1;
					
		}

		// .. und hier wird definiert, dass man weiter gehen kann: man musst nur auf dem entsprechenden Seitenpfeil klicken:
		if (seite <= 4 && GUI.Button (ResizeGUI (new Rect (650, 400, 100, 100)), forward)) {
			
			// The seite <= 4 test keeps the forward arrow off page 5, so the arrows hold seite
			// within 1 to 5. At seite 4 a click gives 5, and at 5 there is no forward button to
			// click.
			seite = seite + 1;
				
		}

	}
	
	//ResizeGUI() ist die Methode, welche unsere GUI anpasst!
	public Rect ResizeGUI (Rect _rect)
	{
		// This converts a rect laid out for an 800 by 480 screen to the current screen size. Rect
		// fields are floats, so dividing by 800 and 480 keeps fractions instead of truncating. For
		// example, (10, 50, 120, 100) on 1280 by 720 gets width 120 / 800 * 1280 = 192.
		float FilWidth = _rect.width / 800;
		float rectWidth = FilWidth * Screen.width;

		// Height is scaled by Screen.height / 480, separately from width, so the layout's 5 to 3
		// aspect is not kept. On 1024 by 600 a 120 by 100 tile becomes 153.6 by 125, and the 100
		// high part gives 100 / 480 * 600 = 125.
		float FilHeigth = _rect.height / 480;
		float rectHeigth = FilHeigth * Screen.height;

		// Positions use the same factors as sizes, so a rect's right edge maps to (x + width) /
		// 800 * Screen.width. A rect ending at 800 therefore ends at the screen edge; the
		// backgrounds drawn at (0, 0, 800, 480) fill the screen exactly.
		float rectX = (_rect.x / 800) * Screen.width;
		float rectY = (_rect.y / 480) * Screen.height;
		// Rect is a struct, so the caller's rect is passed by value and stays unchanged; the
		// scaled values come back in a new Rect.
		return new Rect (rectX, rectY, rectWidth, rectHeigth);
	}
	
	public void Main ()
	{
		
	}
}
