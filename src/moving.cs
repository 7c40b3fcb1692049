using UnityEngine;

public class moving : MonoBehaviour
{
    public Transform tuff;
    public Vector3 hog,van, st;
    int sett;
    void Update()
    {
        if (sett == 0)
        {
            // The platform moves right by st each frame until x passes hog.x, then reverses toward
            // van.x; st must have a positive x for it to reach either bound.
            if (tuff.position.x <= hog.x)
            {
                tuff.position += st;
            }
            else
            {
                sett = 1;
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
                sett = 0;
            }
        }
    }
}
