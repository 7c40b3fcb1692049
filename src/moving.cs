/*
 * Slides tuff back and forth by a fixed step each frame, reversing once x passes hog.x going
 * forward or drops below van.x going back.
 */
using UnityEngine;

public class moving : MonoBehaviour
{
    public Transform tuff;
    public Vector3 hog,van, st;
    /// <summary>
    /// 0 means stepping by +st, any other value by -st; starts at 0.
    /// </summary>
    int direction;
    void Update()
    {
        if (direction == 0)
        {
            if (tuff.position.x <= hog.x)
            {
                tuff.position += st;
            }
            else
            {
                direction = 1;
            }

        }
        else
        {
            if (tuff.position.x >= van.x)
            {
                tuff.position -= st;
            }
            else
            {
                direction = 0;
            }
        }
    }
}
