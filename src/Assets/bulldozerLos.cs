/*
 * Enables the GegnerbewegungSimple component on the assigned bulldozer when the Player enters this
 * trigger; other colliders do nothing.
 */
using UnityEngine;

[System.Serializable]
public class BulldozerLos : MonoBehaviour
{
    public GameObject bulldozer;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            GegnerbewegungSimple gb = (GegnerbewegungSimple) bulldozer.GetComponent(typeof(GegnerbewegungSimple));
            gb.enabled = true;
        }
    }

    public virtual void Main()
    {
    }
}
