/*
 * Shifts this object by speed per physics step and destroys it once its x drops below screenOver.
 */
using UnityEngine;

public class GroundController : MonoBehaviour
{

    public float speed = 0.01f;
    public float screenOver = -21f;

    // Update is called once per frame
    void FixedUpdate()
    {
        transform.Translate(transform.right * -speed);
        if ( transform.position.x  < screenOver)
        {
            Destroy(gameObject);
        }

    }
}
