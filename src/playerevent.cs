/*
 * Drives the player and its checkpoints. W and S push it along z, horizontal mouse movement nudges
 * its x velocity, and Return reloads the first scene. Touching a carpet object plays a sound and
 * stores that carpet's point as the respawn point. Touching gatan teleports the player to the
 * stored point and stops it. Each carpet overwrites the same field, so the most recently touched
 * carpet decides where gatan sends the player.
 */
using UnityEngine;

public class playerevent : MonoBehaviour
{
    public Transform tuff;
    public Rigidbody rb;
    /// <summary>
    /// transforms is the current respawn point; transforms1 to transforms5 are the points that
    /// carpet1 to carpet5 store into it.
    /// </summary>
    public Vector3 transforms,transforms1,transforms2,transforms3,transforms4,transforms5,transforms6,transforms7,transforms8,transforms9;
    public AudioClip aud;
    public float voll;
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "gatan")
        {
            tuff.position = transforms;
            // Zeroing velocity keeps the player from carrying its old momentum past the respawn
            // point.
            rb.velocity = new Vector3();
        }
        if (collision.gameObject.name == "carpet1")
        {
            AudioSource vause = GetComponent<AudioSource>();
            vause.clip = aud; vause.volume = voll; vause.Play();
            transforms = transforms1;
        }
        if (collision.gameObject.name == "carpet2")
        {
            AudioSource vause = GetComponent<AudioSource>();
            vause.clip = aud;
            vause.volume = voll;
            vause.Play();
            transforms = transforms2;
        }
        if (collision.gameObject.name == "carpet3")
        {
            AudioSource vause = GetComponent<AudioSource>();
            vause.clip = aud;
            vause.volume = voll;
            vause.Play();
            transforms = transforms3;
        }
        if (collision.gameObject.name == "carpet4")
        {
            AudioSource vause = GetComponent<AudioSource>();
            vause.clip = aud;
            vause.volume = voll;
            vause.Play();
            transforms = transforms4;
        }
        if (collision.gameObject.name == "carpet5")
        {
            AudioSource vause = GetComponent<AudioSource>();
            vause.clip = aud;
            vause.volume = voll;
            vause.Play();
            transforms = transforms5;
        }
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Return))
        {
                Application.LoadLevel(0);
        }
    }
    private void FixedUpdate()
    {
        if (Input.GetKey("w"))
        {
            // In FixedUpdate, deltaTime is the fixed step, so with a 0.02 s step each push is 5000
            // × 0.02 = 100.
            rb.AddForce(0, 0, 5000 * Time.deltaTime);
        }
        if (Input.GetKey("s"))
        {
            rb.AddForce(0, 0, -5000 * Time.deltaTime);
        }
        if (Input.GetKey("1"))
        {
        }
        if (Input.GetKey("2"))
        {
        }
        if (Input.GetKey("3"))
        {
        }
        if (Input.GetKey("d"))
        {
        }
        if (Input.GetAxis("Mouse X") < 0)
        {
            // VelocityChange ignores mass, so each step adds exactly 100 × deltaTime to x
            // velocity, e.g. 2 with a 0.02 s step.
            rb.AddForce(-100 * Time.deltaTime, 0,0, ForceMode.VelocityChange);
        }
        else if (Input.GetAxis("Mouse X") > 0)
        {

            rb.AddForce(100 * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }
    }
}
