/*
 * Shows an end screen of two text boxes that climb a little each frame, drawn over a background
 * and inside a scroll view, with a done button that loads the Abrechnung scene.
 */
using UnityEngine;

[System.Serializable]
public class Abspannscript : MonoBehaviour
{
    public float y = 500.0f;
    public Vector2 scrollPosition;
    public float scrollspeed = 0.5f;
    public float viewrectYtop = 50.0f;
    public float viewrectYbottom = 200.0f;
    public float textwidth = 300;
    public float titlewidth = 50;
    public GUISkin skin;
    public GUISkin skinKlein;
    public Texture hintergrund;

    public virtual void Start()
    {
        // With the default viewrectYbottom of 200, the text starts at y 280 in reference units, a
        // little over halfway down.
        y = 480 - viewrectYbottom;
    }

    public virtual void Update()
    {
        // Moves the text up by scrollspeed reference units per rendered frame, so its speed
        // depends on frame rate: 0.5 at 60 frames a second is 30 units a second. y keeps
        // decreasing without limit.
        y -= scrollspeed;
    }

    public virtual void OnGUI()
    {
        GUI.DrawTexture(this.ResizeGUI(new Rect(0, 0, 800, 480)), hintergrund);
        if (Screen.width >= 790)
            GUI.skin = skin;
        else
            GUI.skin = skinKlein;
        scrollPosition = GUI.BeginScrollView(new Rect(100, 100, 300, 300), scrollPosition, new Rect(0, 0, 220, 200));
        GUI.Box(this.ResizeGUI(new Rect(50, y, 200, 100)), "Directed By Selridex Games");
        GUI.Box(this.ResizeGUI(new Rect(50, y + 100, 200, 1000)),
                "3d modelling: Jonas Weber, Scripting: Jonas Weber, Special Thanks to Mara, my understanding wife. \nno fat people were harmed.");
        GUI.EndScrollView();
        if (GUI.Button(this.ResizeGUI(new Rect(350, 420, 100, 80)), "done"))
            Application.LoadLevel("Abrechnung");
    }

    public virtual Rect ResizeGUI(Rect _rect)
    {
        float FactorX = _rect.width / 800;
        float sizeX = FactorX * Screen.width;
        float FactorY = _rect.height / 480;
        float sizeY = FactorY * Screen.height;
        float posX = _rect.x / 800 * Screen.width;
        float posY = _rect.y / 480 * Screen.height;
        return new Rect(posX, posY, sizeX, sizeY);
    }

    public virtual void Main()
    {
    }
}
