/*
 * Flies the camera through wp[0] to wp[5] in a loop, facing each waypoint and moving a fixed step
 * forward on each physics step.
 */
using UnityEngine;

[System.Serializable]
public class CamMenuScript : MonoBehaviour
{
    public float speed = 0.3f;
    public Transform[] wp;
    public Transform curwp;
    public int wpnr;

    public virtual void FixedUpdate()
    {
        if (Vector3.Distance(transform.position, curwp.position) < 15)
        {
            if (wpnr < 5)
                wpnr++;
            else
                wpnr = 0;
        }

        curwp = wp[wpnr];
        transform.LookAt(curwp);
        transform.Translate(Vector3.forward * speed);
    }

    public virtual void Main()
    {
    }
}
