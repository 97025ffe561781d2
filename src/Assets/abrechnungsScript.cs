/*
 * Computes and shows the result screen for a finished level. Awake reads the run's time, collected
 * coins, score, level number and bonus thresholds from the GameManagerScript on the object named
 * GameManager. It turns them into a bonus and adds that to the total score. It then picks a one-,
 * two- or three-star texture and writes a rating code for the current level back to that manager.
 * OnGUI draws these figures on each GUI pass in boxes laid out for an 800 by 480 reference screen
 * and scaled by ResizeGUI, and its Done button leads to the map scene or, after level 60, to the
 * main menu.
 */
using UnityEngine;

[System.Serializable]
public class AbrechnungsScript : MonoBehaviour
{
    /// <summary>
    /// Texture drawn on the tall button at the right of the screen; pressing that button opens an
    /// external web page.
    /// </summary>
    public Texture link;
    /// <summary>
    /// Background stretched over the whole screen; it is the one rectangle here not passed through
    /// ResizeGUI.
    /// </summary>
    public Texture diner;
    /// <summary>
    /// Texture shown in the rating box. Awake always replaces the inspector value with einStern,
    /// zweiStern or dreiStern, because its three bonus tests together cover every possible bonus.
    /// </summary>
    public Texture sterne;
    public Texture einStern;
    public Texture zweiStern;
    public Texture dreiStern;
    /// <summary>
    /// skin is used when the screen is at least 790 pixels wide and skinKlein below that; OnGUI
    /// makes this choice again on every pass.
    /// </summary>
    public GUISkin skin;
    public GUISkin skinKlein;
    /// <summary>
    /// Found by name in Awake and kept so the Done button can send it a message later.
    /// </summary>
    public GameObject manager;
    /// <summary>
    /// Elapsed level time copied from the manager. Awake splits it into minutes and seconds for
    /// display and subtracts its whole-second value from the bonus.
    /// </summary>
    public float zeit = 0;
    public int coins = 0;
    /// <summary>
    /// Built up with +=, so any value set in the inspector becomes part of the result: five per
    /// coin plus bonusGrund minus the elapsed seconds. It goes negative when the run lasts longer
    /// than bonusGrund plus five points per coin.
    /// </summary>
    public int bonus = 0;
    public int punkte = 0;
    /// <summary>
    /// bonusZwei and bonusDrei are the bonus values, copied from the manager, at which the rating
    /// reaches two and three stars.
    /// </summary>
    public int bonusZwei = 0;
    public int bonusDrei = 0;
    /// <summary>
    /// minutes and seconds are used only for the time line in OnGUI.
    /// </summary>
    public int minutes = 0;
    public int seconds = 0;
    /// <summary>
    /// Base bonus for the level before time is subtracted; Beender writes it and both thresholds
    /// into the manager when a level starts.
    /// </summary>
    public int bonusGrund = 0;
    /// <summary>
    /// Level number from the manager. It selects which levelN field receives the rating. In OnGUI,
    /// values up to 59 lead back to the map and 60 leads to the main menu.
    /// </summary>
    public int levelAct = 0;
    /// <summary>
    /// level1 to level60 hold one rating code per level: 0 until set, then 2 for one star, 3 for
    /// two and 4 for three. Awake writes only the field that matches levelAct and copies the same
    /// code into the manager's field of the same name. The other fields keep their inspector values
    /// and are not otherwise used in this class.
    /// </summary>
    public int level1 = 0;
    public int level2 = 0;
    public int level3 = 0;
    public int level4 = 0;
    public int level5 = 0;
    public int level6 = 0;
    public int level7 = 0;
    public int level8 = 0;
    public int level9 = 0;
    public int level10 = 0;
    public int level11 = 0;
    public int level12 = 0;
    public int level13 = 0;
    public int level14 = 0;
    public int level15 = 0;
    public int level16 = 0;
    public int level17 = 0;
    public int level18 = 0;
    public int level19 = 0;
    public int level20 = 0;
    public int level21 = 0;
    public int level22 = 0;
    public int level23 = 0;
    public int level24 = 0;
    public int level25 = 0;
    public int level26 = 0;
    public int level27 = 0;
    public int level28 = 0;
    public int level29 = 0;
    public int level30 = 0;
    public int level31 = 0;
    public int level32 = 0;
    public int level33 = 0;
    public int level34 = 0;
    public int level35 = 0;
    public int level36 = 0;
    public int level37 = 0;
    public int level38 = 0;
    public int level39 = 0;
    public int level40 = 0;
    public int level41 = 0;
    public int level42 = 0;
    public int level43 = 0;
    public int level44 = 0;
    public int level45 = 0;
    public int level46 = 0;
    public int level47 = 0;
    public int level48 = 0;
    public int level49 = 0;
    public int level50 = 0;
    public int level51 = 0;
    public int level52 = 0;
    public int level53 = 0;
    public int level54 = 0;
    public int level55 = 0;
    public int level56 = 0;
    public int level57 = 0;
    public int level58 = 0;
    public int level59 = 0;
    public int level60 = 0;

    /// <summary>
    /// Does all the scoring once, when the component wakes and before any OnGUI pass, so the drawn
    /// values are final from the first frame. It needs a scene object named GameManager that
    /// carries GameManagerScript; if either is missing, an access below throws and no scoring
    /// happens.
    /// </summary>
    public virtual void Awake()
    {
        manager = GameObject.Find("GameManager");
        // GetComponent by type returns null when the component is absent, so this cast succeeds
        // and the first field read on the next line throws.
        GameManagerScript m = (GameManagerScript) manager.GetComponent(typeof(GameManagerScript));
        // Copies the run's results into this component's fields so OnGUI can draw them without
        // going back to the manager on each pass.
        zeit = m.zeit;
        coins = m.coins;
        punkte = m.punkte;
        levelAct = m.levelAct;
        bonusGrund = m.bonusGrund;
        bonusZwei = m.bonusZwei;
        bonusDrei = m.bonusDrei;
        // Coin part of the bonus: five points per coin, so 12 coins add 60.
        bonus += coins * 5;
        // Worked example: zeit 125.7 gives minutes (int)2.095 = 2 and seconds (int)(125.7 % 60) =
        // (int)5.7 = 5. The fraction is dropped here, and OnGUI prints seconds as 5.00.
        minutes = (int) (zeit / 60);
        seconds = (int) (zeit % 60);
        // Elapsed time as a single int for the bonus. Unlike minutes and seconds it is not split,
        // so a 125-second run costs 125 bonus points.
        int sekunden = UnityScript.Lang.UnityBuiltins.parseInt(zeit);
        // Worked example: 12 coins, bonusGrund 200 and zeit 90 give bonus 0 + 60 + (200 - 90) =
        // 170, assuming bonus starts at 0.
        bonus += bonusGrund - sekunden;
        punkte += bonus;
        // Writes the raised total straight back to the manager, so the manager's score includes
        // this bonus whichever rating branch follows.
        m.punkte = punkte;
        // One-star branch. Continuing the example with bonusZwei 150 and bonusDrei 250: a bonus of
        // 170 fails this test, passes the two-star test (150 <= 170 < 250) and fails the
        // three-star test. So zweiStern is shown and the level gets code 3.
        if (bonus < bonusZwei)
        {
            sterne = einStern;
            // Each levelAct test in this block writes code 2 both here and to the manager. At most
            // one of the 60 tests can match. A levelAct outside 1 to 60 matches none, so no rating
            // is recorded, though the star texture is still set.
            if (levelAct == 1)
            {
                level1 = 2;
                m.level1 = level1;
            }

            if (levelAct == 2)
            {
                level2 = 2;
                m.level2 = level2;
            }

            if (levelAct == 3)
            {
                level3 = 2;
                m.level3 = level3;
            }

            if (levelAct == 4)
            {
                level4 = 2;
                m.level4 = level4;
            }

            if (levelAct == 5)
            {
                level5 = 2;
                m.level5 = level5;
            }

            if (levelAct == 6)
            {
                level6 = 2;
                m.level6 = level6;
            }

            if (levelAct == 7)
            {
                level7 = 2;
                m.level7 = level7;
            }

            if (levelAct == 8)
            {
                level8 = 2;
                m.level8 = level8;
            }

            if (levelAct == 9)
            {
                level9 = 2;
                m.level9 = level9;
            }

            if (levelAct == 10)
            {
                level10 = 2;
                m.level10 = level10;
            }

            if (levelAct == 11)
            {
                level11 = 2;
                m.level11 = level11;
            }

            if (levelAct == 12)
            {
                level12 = 2;
                m.level12 = level12;
            }

            if (levelAct == 13)
            {
                level13 = 2;
                m.level13 = level13;
            }

            if (levelAct == 14)
            {
                level14 = 2;
                m.level14 = level14;
            }

            if (levelAct == 15)
            {
                level15 = 2;
                m.level15 = level15;
            }

            if (levelAct == 16)
            {
                level16 = 2;
                m.level16 = level16;
            }

            if (levelAct == 17)
            {
                level17 = 2;
                m.level17 = level17;
            }

            if (levelAct == 18)
            {
                level18 = 2;
                m.level18 = level18;
            }

            if (levelAct == 19)
            {
                level19 = 2;
                m.level19 = level19;
            }

            if (levelAct == 20)
            {
                level20 = 2;
                m.level20 = level20;
            }

            if (levelAct == 21)
            {
                level21 = 2;
                m.level21 = level21;
            }

            if (levelAct == 22)
            {
                level22 = 2;
                m.level22 = level22;
            }

            if (levelAct == 23)
            {
                level23 = 2;
                m.level23 = level23;
            }

            if (levelAct == 24)
            {
                level24 = 2;
                m.level24 = level24;
            }

            if (levelAct == 25)
            {
                level25 = 2;
                m.level25 = level25;
            }

            if (levelAct == 26)
            {
                level26 = 2;
                m.level26 = level26;
            }

            if (levelAct == 27)
            {
                level27 = 2;
                m.level27 = level27;
            }

            if (levelAct == 28)
            {
                level28 = 2;
                m.level28 = level28;
            }

            if (levelAct == 29)
            {
                level29 = 2;
                m.level29 = level29;
            }

            if (levelAct == 30)
            {
                level30 = 2;
                m.level30 = level30;
            }

            if (levelAct == 31)
            {
                level31 = 2;
                m.level31 = level31;
            }

            if (levelAct == 32)
            {
                level32 = 2;
                m.level32 = level32;
            }

            if (levelAct == 33)
            {
                level33 = 2;
                m.level33 = level33;
            }

            if (levelAct == 34)
            {
                level34 = 2;
                m.level34 = level34;
            }

            if (levelAct == 35)
            {
                level35 = 2;
                m.level35 = level35;
            }

            if (levelAct == 36)
            {
                level36 = 2;
                m.level36 = level36;
            }

            if (levelAct == 37)
            {
                level37 = 2;
                m.level37 = level37;
            }

            if (levelAct == 38)
            {
                level38 = 2;
                m.level38 = level38;
            }

            if (levelAct == 39)
            {
                level39 = 2;
                m.level39 = level39;
            }

            if (levelAct == 40)
            {
                level40 = 2;
                m.level40 = level40;
            }

            if (levelAct == 41)
            {
                level41 = 2;
                m.level41 = level41;
            }

            if (levelAct == 42)
            {
                level42 = 2;
                m.level42 = level42;
            }

            if (levelAct == 43)
            {
                level43 = 2;
                m.level43 = level43;
            }

            if (levelAct == 44)
            {
                level44 = 2;
                m.level44 = level44;
            }

            if (levelAct == 45)
            {
                level45 = 2;
                m.level45 = level45;
            }

            if (levelAct == 46)
            {
                level46 = 2;
                m.level46 = level46;
            }

            if (levelAct == 47)
            {
                level47 = 2;
                m.level47 = level47;
            }

            if (levelAct == 48)
            {
                level48 = 2;
                m.level48 = level48;
            }

            if (levelAct == 49)
            {
                level49 = 2;
                m.level49 = level49;
            }

            if (levelAct == 50)
            {
                level50 = 2;
                m.level50 = level50;
            }

            if (levelAct == 51)
            {
                level51 = 2;
                m.level51 = level51;
            }

            if (levelAct == 52)
            {
                level52 = 2;
                m.level52 = level52;
            }

            if (levelAct == 53)
            {
                level53 = 2;
                m.level53 = level53;
            }

            if (levelAct == 54)
            {
                level54 = 2;
                m.level54 = level54;
            }

            if (levelAct == 55)
            {
                level55 = 2;
                m.level55 = level55;
            }

            if (levelAct == 56)
            {
                level56 = 2;
                m.level56 = level56;
            }

            if (levelAct == 57)
            {
                level57 = 2;
                m.level57 = level57;
            }

            if (levelAct == 58)
            {
                level58 = 2;
                m.level58 = level58;
            }

            if (levelAct == 59)
            {
                level59 = 2;
                m.level59 = level59;
            }

            if (levelAct == 60)
            {
                level60 = 2;
                m.level60 = level60;
            }
        }

        // Two-star branch for bonusZwei <= bonus < bonusDrei. The lower bound keeps it from
        // overlapping the one-star branch, so a bonus exactly equal to bonusZwei lands here.
        if (bonus < bonusDrei && bonus >= bonusZwei)
        {
            sterne = zweiStern;
            // Same per-level pattern as the one-star block, with code 3.
            if (levelAct == 1)
            {
                level1 = 3;
                m.level1 = level1;
            }

            if (levelAct == 2)
            {
                level2 = 3;
                m.level2 = level2;
            }

            if (levelAct == 3)
            {
                level3 = 3;
                m.level3 = level3;
            }

            if (levelAct == 4)
            {
                level4 = 3;
                m.level4 = level4;
            }

            if (levelAct == 5)
            {
                level5 = 3;
                m.level5 = level5;
            }

            if (levelAct == 6)
            {
                level6 = 3;
                m.level6 = level6;
            }

            if (levelAct == 7)
            {
                level7 = 3;
                m.level7 = level7;
            }

            if (levelAct == 8)
            {
                level8 = 3;
                m.level8 = level8;
            }

            if (levelAct == 9)
            {
                level9 = 3;
                m.level9 = level9;
            }

            if (levelAct == 10)
            {
                level10 = 3;
                m.level10 = level10;
            }

            if (levelAct == 11)
            {
                level11 = 3;
                m.level11 = level11;
            }

            if (levelAct == 12)
            {
                level12 = 3;
                m.level12 = level12;
            }

            if (levelAct == 13)
            {
                level13 = 3;
                m.level13 = level13;
            }

            if (levelAct == 14)
            {
                level14 = 3;
                m.level14 = level14;
            }

            if (levelAct == 15)
            {
                level15 = 3;
                m.level15 = level15;
            }

            if (levelAct == 16)
            {
                level16 = 3;
                m.level16 = level16;
            }

            if (levelAct == 17)
            {
                level17 = 3;
                m.level17 = level17;
            }

            if (levelAct == 18)
            {
                level18 = 3;
                m.level18 = level18;
            }

            if (levelAct == 19)
            {
                level19 = 3;
                m.level19 = level19;
            }

            if (levelAct == 20)
            {
                level20 = 3;
                m.level20 = level20;
            }

            if (levelAct == 21)
            {
                level21 = 3;
                m.level21 = level21;
            }

            if (levelAct == 22)
            {
                level22 = 3;
                m.level22 = level22;
            }

            if (levelAct == 23)
            {
                level23 = 3;
                m.level23 = level23;
            }

            if (levelAct == 24)
            {
                level24 = 3;
                m.level24 = level24;
            }

            if (levelAct == 25)
            {
                level25 = 3;
                m.level25 = level25;
            }

            if (levelAct == 26)
            {
                level26 = 3;
                m.level26 = level26;
            }

            if (levelAct == 27)
            {
                level27 = 3;
                m.level27 = level27;
            }

            if (levelAct == 28)
            {
                level28 = 3;
                m.level28 = level28;
            }

            if (levelAct == 29)
            {
                level29 = 3;
                m.level29 = level29;
            }

            if (levelAct == 30)
            {
                level30 = 3;
                m.level30 = level30;
            }

            if (levelAct == 31)
            {
                level31 = 3;
                m.level31 = level31;
            }

            if (levelAct == 32)
            {
                level32 = 3;
                m.level32 = level32;
            }

            if (levelAct == 33)
            {
                level33 = 3;
                m.level33 = level33;
            }

            if (levelAct == 34)
            {
                level34 = 3;
                m.level34 = level34;
            }

            if (levelAct == 35)
            {
                level35 = 3;
                m.level35 = level35;
            }

            if (levelAct == 36)
            {
                level36 = 3;
                m.level36 = level36;
            }

            if (levelAct == 37)
            {
                level37 = 3;
                m.level37 = level37;
            }

            if (levelAct == 38)
            {
                level38 = 3;
                m.level38 = level38;
            }

            if (levelAct == 39)
            {
                level39 = 3;
                m.level39 = level39;
            }

            if (levelAct == 40)
            {
                level40 = 3;
                m.level40 = level40;
            }

            if (levelAct == 41)
            {
                level41 = 3;
                m.level41 = level41;
            }

            if (levelAct == 42)
            {
                level42 = 3;
                m.level42 = level42;
            }

            if (levelAct == 43)
            {
                level43 = 3;
                m.level43 = level43;
            }

            if (levelAct == 44)
            {
                level44 = 3;
                m.level44 = level44;
            }

            if (levelAct == 45)
            {
                level45 = 3;
                m.level45 = level45;
            }

            if (levelAct == 46)
            {
                level46 = 3;
                m.level46 = level46;
            }

            if (levelAct == 47)
            {
                level47 = 3;
                m.level47 = level47;
            }

            if (levelAct == 48)
            {
                level48 = 3;
                m.level48 = level48;
            }

            if (levelAct == 49)
            {
                level49 = 3;
                m.level49 = level49;
            }

            if (levelAct == 50)
            {
                level50 = 3;
                m.level50 = level50;
            }

            if (levelAct == 51)
            {
                level51 = 3;
                m.level51 = level51;
            }

            if (levelAct == 52)
            {
                level52 = 3;
                m.level52 = level52;
            }

            if (levelAct == 53)
            {
                level53 = 3;
                m.level53 = level53;
            }

            if (levelAct == 54)
            {
                level54 = 3;
                m.level54 = level54;
            }

            if (levelAct == 55)
            {
                level55 = 3;
                m.level55 = level55;
            }

            if (levelAct == 56)
            {
                level56 = 3;
                m.level56 = level56;
            }

            if (levelAct == 57)
            {
                level57 = 3;
                m.level57 = level57;
            }

            if (levelAct == 58)
            {
                level58 = 3;
                m.level58 = level58;
            }

            if (levelAct == 59)
            {
                level59 = 3;
                m.level59 = level59;
            }

            if (levelAct == 60)
            {
                level60 = 3;
                m.level60 = level60;
            }
        }

        // Three-star branch, tested last and with no upper bound. If bonusDrei is not above
        // bonusZwei, a bonus with bonusDrei <= bonus < bonusZwei passes both the one-star test and
        // this one. Both blocks then run, and this one, running second, decides the texture and
        // stores code 4.
        if (bonus >= bonusDrei)
        {
            sterne = dreiStern;
            // Same per-level pattern again, with code 4; a bonus exactly equal to bonusDrei earns
            // it.
            if (levelAct == 1)
            {
                level1 = 4;
                m.level1 = level1;
            }

            if (levelAct == 2)
            {
                level2 = 4;
                m.level2 = level2;
            }

            if (levelAct == 3)
            {
                level3 = 4;
                m.level3 = level3;
            }

            if (levelAct == 4)
            {
                level4 = 4;
                m.level4 = level4;
            }

            if (levelAct == 5)
            {
                level5 = 4;
                m.level5 = level5;
            }

            if (levelAct == 6)
            {
                level6 = 4;
                m.level6 = level6;
            }

            if (levelAct == 7)
            {
                level7 = 4;
                m.level7 = level7;
            }

            if (levelAct == 8)
            {
                level8 = 4;
                m.level8 = level8;
            }

            if (levelAct == 9)
            {
                level9 = 4;
                m.level9 = level9;
            }

            if (levelAct == 10)
            {
                level10 = 4;
                m.level10 = level10;
            }

            if (levelAct == 11)
            {
                level11 = 4;
                m.level11 = level11;
            }

            if (levelAct == 12)
            {
                level12 = 4;
                m.level12 = level12;
            }

            if (levelAct == 13)
            {
                level13 = 4;
                m.level13 = level13;
            }

            if (levelAct == 14)
            {
                level14 = 4;
                m.level14 = level14;
            }

            if (levelAct == 15)
            {
                level15 = 4;
                m.level15 = level15;
            }

            if (levelAct == 16)
            {
                level16 = 4;
                m.level16 = level16;
            }

            if (levelAct == 17)
            {
                level17 = 4;
                m.level17 = level17;
            }

            if (levelAct == 18)
            {
                level18 = 4;
                m.level18 = level18;
            }

            if (levelAct == 19)
            {
                level19 = 4;
                m.level19 = level19;
            }

            if (levelAct == 20)
            {
                level20 = 4;
                m.level20 = level20;
            }

            if (levelAct == 21)
            {
                level21 = 4;
                m.level21 = level21;
            }

            if (levelAct == 22)
            {
                level22 = 4;
                m.level22 = level22;
            }

            if (levelAct == 23)
            {
                level23 = 4;
                m.level23 = level23;
            }

            if (levelAct == 24)
            {
                level24 = 4;
                m.level24 = level24;
            }

            if (levelAct == 25)
            {
                level25 = 4;
                m.level25 = level25;
            }

            if (levelAct == 26)
            {
                level26 = 4;
                m.level26 = level26;
            }

            if (levelAct == 27)
            {
                level27 = 4;
                m.level27 = level27;
            }

            if (levelAct == 28)
            {
                level28 = 4;
                m.level28 = level28;
            }

            if (levelAct == 29)
            {
                level29 = 4;
                m.level29 = level29;
            }

            if (levelAct == 30)
            {
                level30 = 4;
                m.level30 = level30;
            }

            if (levelAct == 31)
            {
                level31 = 4;
                m.level31 = level31;
            }

            if (levelAct == 32)
            {
                level32 = 4;
                m.level32 = level32;
            }

            if (levelAct == 33)
            {
                level33 = 4;
                m.level33 = level33;
            }

            if (levelAct == 34)
            {
                level34 = 4;
                m.level34 = level34;
            }

            if (levelAct == 35)
            {
                level35 = 4;
                m.level35 = level35;
            }

            if (levelAct == 36)
            {
                level36 = 4;
                m.level36 = level36;
            }

            if (levelAct == 37)
            {
                level37 = 4;
                m.level37 = level37;
            }

            if (levelAct == 38)
            {
                level38 = 4;
                m.level38 = level38;
            }

            if (levelAct == 39)
            {
                level39 = 4;
                m.level39 = level39;
            }

            if (levelAct == 40)
            {
                level40 = 4;
                m.level40 = level40;
            }

            if (levelAct == 41)
            {
                level41 = 4;
                m.level41 = level41;
            }

            if (levelAct == 42)
            {
                level42 = 4;
                m.level42 = level42;
            }

            if (levelAct == 43)
            {
                level43 = 4;
                m.level43 = level43;
            }

            if (levelAct == 44)
            {
                level44 = 4;
                m.level44 = level44;
            }

            if (levelAct == 45)
            {
                level45 = 4;
                m.level45 = level45;
            }

            if (levelAct == 46)
            {
                level46 = 4;
                m.level46 = level46;
            }

            if (levelAct == 47)
            {
                level47 = 4;
                m.level47 = level47;
            }

            if (levelAct == 48)
            {
                level48 = 4;
                m.level48 = level48;
            }

            if (levelAct == 49)
            {
                level49 = 4;
                m.level49 = level49;
            }

            if (levelAct == 50)
            {
                level50 = 4;
                m.level50 = level50;
            }

            if (levelAct == 51)
            {
                level51 = 4;
                m.level51 = level51;
            }

            if (levelAct == 52)
            {
                level52 = 4;
                m.level52 = level52;
            }

            if (levelAct == 53)
            {
                level53 = 4;
                m.level53 = level53;
            }

            if (levelAct == 54)
            {
                level54 = 4;
                m.level54 = level54;
            }

            if (levelAct == 55)
            {
                level55 = 4;
                m.level55 = level55;
            }

            if (levelAct == 56)
            {
                level56 = 4;
                m.level56 = level56;
            }

            if (levelAct == 57)
            {
                level57 = 4;
                m.level57 = level57;
            }

            if (levelAct == 58)
            {
                level58 = 4;
                m.level58 = level58;
            }

            if (levelAct == 59)
            {
                level59 = 4;
                m.level59 = level59;
            }

            if (levelAct == 60)
            {
                level60 = 4;
                m.level60 = level60;
            }
        }
    }

    /// <summary>
    /// Redraws the whole result screen on every GUI event from the values Awake fixed; nothing here
    /// changes the score. All coordinates are given for an 800 by 480 layout and pass through
    /// ResizeGUI, except the background.
    /// </summary>
    public virtual void OnGUI()
    {
        // Screens at least 790 pixels wide get the full skin, so both an 800-wide and a 790-wide
        // screen use skin, and only narrower ones fall back to skinKlein.
        if (Screen.width >= 790)
            GUI.skin = skin;
        else
            GUI.skin = skinKlein;
        // Drawn first so the boxes and buttons drawn after it appear on top.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), diner);
        // seconds is an int, so the F2 format always prints .00. With minutes 2 and seconds 5 the
        // line reads Time: 2 : 5.00, with no leading zero on the seconds.
        GUI.Box(this.ResizeGUI(new Rect(250, 80, 300, 80)), "Time: " + minutes + " : " + seconds.ToString("F2") + "\nHot Dogs collected: " + coins);
        // Shows the star texture chosen in Awake instead of text.
        GUI.Box(this.ResizeGUI(new Rect(250, 150, 300, 80)), sterne);
        GUI.Box(this.ResizeGUI(new Rect(250, 250, 300, 70)), "Bonus Score: " + bonus);
        // The total drawn here already includes the bonus shown in the box above.
        GUI.Box(this.ResizeGUI(new Rect(250, 320, 300, 70)), "Total Score: " + punkte);
        // GUI.Button returns true only in the pass where a click completes, so each click requests
        // one scene load. Level values up to 59, including 0 or negatives, return to Landkarte1
        // and send Weiter to the manager. Level 60 goes to Hauptmenu, and any higher value leaves
        // the button without effect.
        if (GUI.Button(this.ResizeGUI(new Rect(300, 400, 200, 70)), "Done"))
        {
            if (levelAct <= 59)
            {
                Application.LoadLevel("Landkarte1");
                manager.SendMessage("Weiter");
            }

            if (levelAct == 60)
                Application.LoadLevel("Hauptmenu");
        }

        // The tall button on the right shows the link texture and, when clicked, opens an external
        // page in the default browser.
        if (GUI.Button(this.ResizeGUI(new Rect(600, 100, 200, 300)), link))
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.selridex.rollthefatman&feature=search_result#?t=W251bGwsMSwyLDEsImNvbS5wbHVzaDNkLnJvbGx0aGVmYXRtYW4iXQ..");
    }

    /// <summary>
    /// Maps a rectangle given in 800 by 480 reference units onto the current screen. It scales x
    /// and width by Screen.width / 800, and y and height by Screen.height / 480. The layout follows
    /// the screen's aspect ratio, so boxes stretch rather than keep their shape. Example: Rect(250,
    /// 80, 300, 80) on a 1600 by 960 screen becomes (500, 160, 600, 160).
    /// </summary>
    public virtual Rect ResizeGUI(Rect _rect)
    {
        float FactorX = _rect.width / 800;
        float sizeX = FactorX * Screen.width;
        float FactorY = _rect.height / 480;
        float sizeY = FactorY * Screen.height;
        // Position uses the same factors as size, so a rectangle whose right edge sits at 800
        // reference units always ends at the screen's right edge.
        float posX = _rect.x / 800 * Screen.width;
        float posY = _rect.y / 480 * Screen.height;
        return new Rect(posX, posY, sizeX, sizeY);
    }

    public virtual void Main()
    {
    }
}
