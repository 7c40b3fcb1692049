/*
 * Shows a score that only rises: truncated z times truncated y, divided by four, and sets the
 * sound pitch from the height.
 */
using UnityEngine;
using UnityEngine.UI;
public class score : MonoBehaviour
{
    public Transform player;
    public Text scoretxt;
    int sc;
    public AudioSource play;
    // Update is called once per frame
    void Update()
    {
        // Integer math left to right: z 10.7 and y 2.9 give 10 × 2 / 4 = 5.
        if ((int)player.position.z*(int)player.position.y/4 > sc)
        {
            sc = (int)player.position.z* (int)player.position.y /4;
            scoretxt.text = sc.ToString();
            play.pitch = (int)player.position.y;
        }
    }
}
