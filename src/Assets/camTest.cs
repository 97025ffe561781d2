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
        float newHeight = transform.position.y + height;
        var pos = transform.position;
        pos.y = newHeight;
        transform.position = pos;
        float newZ = transform.position.z - distance;
        var pos2 = transform.position;
        pos2.z = newZ;
        transform.position = pos2;
        transform.LookAt(target.position);
    }

    public virtual void Main()
    {
    }
}
