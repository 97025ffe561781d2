/*
 * Drives a door from a trigger pad. Anything entering sends Hoch to the door and switches the red
 * light off and the green one on. Leaving can send Runter and switch the lights back, either after
 * a delay or at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ButtonScript : MonoBehaviour
{
    public float timer = 5.0f;
    public bool zeitschalt = false;
    public bool dauerhaft = false;
    public GameObject door;
    public GameObject red;
    public GameObject green;
    /// <summary>
    /// Counts colliders inside the trigger, so the door is not lowered while one is still there.
    /// </summary>
    public int da = 0;

    public virtual void Start()
    {
        red.active = true;
        green.active = false;
    }

    public virtual void OnTriggerEnter()
    {
        da++;
        audio.Play();
        door.SendMessage("Hoch");
        red.active = false;
        green.active = true;
    }

    public virtual void OnTriggerExit()
    {
        bool an = true;
        da--;
        // With neither flag set, leaving never lowers the door.
        if (zeitschalt == an)
            StartCoroutine(Zeit());
        if (dauerhaft == an && da <= 0)
        {
            door.SendMessage("Runter");
            red.active = true;
            green.active = false;
            audio.Play();
        }
    }

    public virtual IEnumerator Zeit()
    {
        yield return new WaitForSeconds(timer);
        if (da > 0)
            yield break;
        door.SendMessage("Runter");
        red.active = true;
        green.active = false;
        audio.Play();
    }

    public virtual void Main()
    {
    }
}
