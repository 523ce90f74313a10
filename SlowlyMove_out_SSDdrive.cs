/*
 * Glides startMarker toward endMarker while globalvariables.SSDdrive_round_button_clicked is set,
 * timing from the frame the flag was raised.
 */
using UnityEngine;

[System.Serializable]
public class SlowlyMove_out_SSDdrive : MonoBehaviour
{
    public Transform startMarker;
    public Transform endMarker;
    public float speed = 9;
    private float startTime;
    private float journeyLength;
    public Transform target;
    public float smooth = 1.0f;

    public virtual void Start()
    {
        startTime = Time.time;
        // The length is measured once, so the fraction stays tied to the original gap while
        // startMarker moves.
        journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
    }

    public virtual void Update()
    {
        if (globalvariables.SSDdrive_round_button_clicked)
        {
            // With speed 9 and a 4.5-unit journey, fracJourney reaches 1 half a second after the
            // click.
            var distCovered = (Time.time - startTime) * speed;
            var fracJourney = distCovered / journeyLength;
            startMarker.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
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
