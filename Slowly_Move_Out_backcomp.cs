/*
 * Glides startMarker toward endMarker while globalvariables.backComp_round_button_clicked is set;
 * when the flag clears, the marker stops where it is.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_Out_backcomp : MonoBehaviour
{
    public Transform startMarker;
    public Transform endMarker;
    public float speed = 2.0f;
    private float startTime;
    private float journeyLength;
    public Transform target;
    public float smooth = 1.0f;

    public virtual void Start()
    {
        startTime = Time.time;
        journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
    }

    public virtual void Update()
    {
        if (globalvariables.backComp_round_button_clicked)
        {
            // With speed 2 and a 10-unit journey, fracJourney reaches 1 five seconds after the click.
            var distCovered = (Time.time - startTime) * speed;
            var fracJourney = distCovered / journeyLength;
            // Each frame closes fracJourney of the remaining gap, so at one second (0.2 on a
            // 10-unit journey) it covers a fifth of what is left. Lerp clamps at 1 and lands on
            // endMarker.
            startMarker.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
        }
        else
        {
            // The clock tracks the current time while the flag is unset, so the next click counts
            // from zero.
            startTime = Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
