/*
 * When the player hits an object tagged hinder, its rigidbody gets an instant upward velocity
 * change scaled by frame time.
 */
using UnityEngine;

public class playercollision : MonoBehaviour
{
    public playerevent movement;
    void OnCollisionEnter(Collision collinfo)
    {
        if (collinfo.collider.tag == "hinder")
        {
            movement.rb.AddForce(0,1000*Time.deltaTime, 0, ForceMode.VelocityChange);
        }
    }
}
