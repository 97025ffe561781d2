/*
 * Keeps the camera height units above the target and distance units behind it along z, facing it;
 * a target at (0, 0, 0) puts the camera at (0, 20, -15).
 */
using UnityEngine;

[System.Serializable]
public class CamTest : MonoBehaviour
{
    public float height = 20.0f;
    public float distance = 15.0f;
    public Transform target;

    public virtual void Update()
    {
        transform.position = target.position;
        var pos = transform.position;
        pos.y += height;
        pos.z -= distance;
        transform.position = pos;
        transform.LookAt(target.position);
    }

    public virtual void Main()
    {
    }
}
