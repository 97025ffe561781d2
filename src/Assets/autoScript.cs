/*
 * Drives an object around a loop of waypoints and, on any collision, stops driving it and hands it
 * to physics; hitting the Player also sends restart messages.
 */
using UnityEngine;

[System.Serializable]
public class AutoScript : MonoBehaviour
{
    public float speed = 0.4f;
    public int wpamount;
    public Transform[] wp;
    public Transform curwp;
    public int wpnr;

    public virtual void FixedUpdate()
    {
        // Within 3 units the index advances, wrapping to 0 after wpamount. curwp must be assigned
        // before the first step.
        if (Vector3.Distance(transform.position, curwp.position) < 3)
        {
            if (wpnr < wpamount)
                wpnr++;
            else
                wpnr = 0;
        }

        curwp = wp[wpnr];
        transform.LookAt(curwp);
        transform.Translate(Vector3.forward * speed);
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            GameObject collision = GameObject.Find("RestartCollision");
            collision.SendMessage("Vorbei");
            other.gameObject.SendMessage("Angefahren", SendMessageOptions.DontRequireReceiver);
        }

        gameObject.rigidbody.isKinematic = false;
        // Only this component is destroyed, not the object, so steering stops.
        Object.Destroy(this);
    }

    public virtual void Main()
    {
    }
}
