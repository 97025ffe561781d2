/*
 * Marks the end of a level. On start it passes the level number and bonus thresholds to the game
 * manager and sends Los. When the Player enters its trigger, it stops the player, sends Halt,
 * plays a sound and loads the next scene after 2.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Beender : MonoBehaviour
{
    public AudioClip success;
    public GameObject manager;
    public int momentanesLevel;
    public int bonusGrund;
    public int bonusZwei;
    public int bonusDrei;

    public virtual void Start()
    {
        manager = GameObject.Find("GameManager");
        GameManagerScript mess = (GameManagerScript) manager.GetComponent(typeof(GameManagerScript));
        mess.levelAct = momentanesLevel;
        mess.bonusGrund = bonusGrund;
        mess.bonusZwei = bonusZwei;
        mess.bonusDrei = bonusDrei;
        manager.SendMessage("Los");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            other.gameObject.SendMessage("StillStehen");
            manager.SendMessage("Halt");
            StartCoroutine(Fertig());
        }
    }

    public virtual IEnumerator Fertig()
    {
        audio.Stop();
        audio.Play();
        yield return new WaitForSeconds(2.5f);
        // Level 60 shows the end screen first; every other level goes straight to the result
        // screen.
        if (momentanesLevel == 60)
            Application.LoadLevel("Abspann");
        else
            Application.LoadLevel("Abrechnung");
    }

    public virtual void Main()
    {
    }
}
