/*
 * Pushes a Player-tagged object upward when it collides with this object, with a force of kick
 * scaled by the frame time.
 */
using UnityEngine;

[System.Serializable]
public class AbprallScript : MonoBehaviour
{
    public float kick = 15000;

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
            collision.gameObject.rigidbody.AddForce(Vector3.up * kick * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
