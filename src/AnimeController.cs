/*
 * Drives a character each frame from cross-platform input axes, which set the Rigidbody velocity,
 * turn its facing and choose a legacy Animation clip. The click handlers play Compliment or Dance
 * and set flags that hold off idle until no clip is playing. Start fetches the components that
 * Update uses.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class AnimeController : MonoBehaviour
{
    Rigidbody rb;
    Animation anim;
    bool inCompliment;
    bool inDance;

    public void OnComplimentClick()
    {
        inCompliment = true;
        anim.Play("Compliment");
    }

    public void OnDanceClick()
    {
        inDance = true;
        anim.Play("Dance");
    }

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        anim = GetComponent<Animation>();
    }

    void Update()
    {
        float moveHorizontal = CrossPlatformInputManager.GetAxis("Horizontal");

        float moveVertical = CrossPlatformInputManager.GetAxis("Vertical");

        Vector3 movement = new Vector3(moveHorizontal, 0.0f, moveVertical);

        rb.velocity = movement;

        // Rotation happens only while moving, so standing still keeps the last facing.
        if (moveHorizontal != 0 || moveVertical != 0)
        {
            // Atan2(horizontal, vertical) gives the yaw from +Z, so horizontal 1 and vertical 0
            // gives 90 degrees, facing +X.
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, Mathf.Atan2(moveHorizontal, moveVertical) * 180 / Mathf.PI, transform.eulerAngles.z);
        }

        if (moveHorizontal != 0 || moveVertical != 0)
        {
            anim.Play("walk");
        }
        else if (!inCompliment && !inDance)
        {
            anim.Play("idle");
        }

        // The flags clear only once the clip has ended, so idle resumes after a compliment or
        // dance.
        if (!anim.isPlaying)
        {
            inCompliment = false;
            inDance = false;
        }
    }
}
