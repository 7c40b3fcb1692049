/*
 * Every frame, moves this object to the player's position plus a fixed offset, so it follows the
 * player while its rotation stays unchanged.
 */
using UnityEngine;

public class kamera : MonoBehaviour
{
    public Transform player;
    public Vector3 offset, offset3;
    public Quaternion offset2;
    // Update is called once per frame
    void Update()
    {
        transform.position = player.position + offset;
        if (Input.GetAxis("Mouse X") < 0)
        {
        }
        else if (Input.GetAxis("Mouse X") > 0)
        {
        }
    }
}
