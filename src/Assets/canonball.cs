/*
 * On hitting the Player, plays a sound, pushes the player forward along the ball's facing and
 * upward, and spawns particles; any collision then destroys the ball.
 */
using UnityEngine;

[System.Serializable]
public class CanonBallScript : MonoBehaviour
{
    public int kick = 10000;
    public GameObject particles;

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            audio.Play();
            collision.gameObject.rigidbody.AddForce(this.transform.forward * kick * Time.deltaTime);
            collision.gameObject.rigidbody.AddForce(this.transform.up * kick * Time.deltaTime);
            Instantiate(particles, this.transform.position, Quaternion.identity);
        }

        Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
