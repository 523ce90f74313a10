/*
 * Moves startMarker2 toward endMarker2 while globalvariables.Drive_round_button_clicked is false.
 * Slowly_move_out_DenseDrive moves on the same flag when it is true.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_in_DenseCover : MonoBehaviour
{
    public Transform startMarker2;
    public Transform endMarker2;
    public float speed = 0.5f;
    private float startTime;
    private float journeyLength;
    public Transform target;
    public float smooth = 1.0f;

    public virtual void Start()
    {
        startTime = Time.time;
        journeyLength = Vector3.Distance(startMarker2.position, endMarker2.position);
    }

    public virtual void Update()
    {
        if (!globalvariables.Drive_round_button_clicked)
        {
            // Time.deltaTime in the product keeps fracJourney small and tied to frame rate. At
            // speed 0.5 and 60 fps on a 1-unit journey, it reaches 1 only about 120 s after the
            // clock last reset.
            var distCovered = (Time.time - startTime) * speed * Time.deltaTime;
            var fracJourney = distCovered / journeyLength;
            // Set our position as a fraction of the distance between the markers.
            startMarker2.position = Vector3.Lerp(startMarker2.position, endMarker2.position, fracJourney);
        }
        else
        {
            startTime = Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
