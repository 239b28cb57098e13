/*
 * Keeps the camera at the offset from the ball measured in Start, moving it in LateUpdate so it
 * follows the ball's movement for that frame.
 */
using UnityEngine;


public class CameraMove : MonoBehaviour
{

    public GameObject Ball;
    private Vector3 offset;
    private Vector3 offset2;

    void Start()
    {
        offset = transform.position - Ball.transform.position;
    }

    void LateUpdate()
    {
        transform.position = offset + Ball.transform.position;
        Quaternion q = transform.rotation;
        q.Set(transform.rotation.x, Ball.transform.rotation.y, transform.rotation.z, transform.rotation.w);
    }
}
