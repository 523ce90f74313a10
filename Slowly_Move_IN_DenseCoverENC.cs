/*
 * Draws startMarker2_ENC toward endMarker2_ENC whenever globalvariables.touchedIcon_ENCcard is
 * false, including from scene start, and holds it still while the flag is set.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_IN_DenseCoverENC : MonoBehaviour
{
    public Transform startMarker2_ENC;
    public Transform endMarker2_ENC;
    public float speed = 0.5f;
    private float startTime;
    private float journeyLength;
    public Transform target;
    public float smooth = 1.0f;

    public virtual void Start()
    {
        startTime = Time.time;
        journeyLength = Vector3.Distance(startMarker2_ENC.position, endMarker2_ENC.position);
    }

    public virtual void Update()
    {
        // Moves while the flag is false. With speed 0.5, 10 s after the flag clears at 60 fps, distCovered
        // is 0.5 × 10 × 0.0167 ≈ 0.083.
        if (!globalvariables.touchedIcon_ENCcard)
        {
            var distCovered = (Time.time - startTime) * speed * Time.deltaTime;
            var fracJourney = distCovered / journeyLength;
            // Lerp starts from the marker's current position, so each frame closes fracJourney of
            // the remaining gap rather than of the original one.
            startMarker2_ENC.position = Vector3.Lerp(startMarker2_ENC.position, endMarker2_ENC.position,
                fracJourney);
        }
        else
        {
            // While the flag is set the clock follows Time.time, so elapsed time restarts at zero
            // once the flag clears.
            startTime = Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
