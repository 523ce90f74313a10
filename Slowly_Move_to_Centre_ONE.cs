/*
 * Glides startMarker to endMarker while globalvariables.ONE_round_button_clicked is set, and stops
 * it in place when the flag clears.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_to_Centre_ONE : MonoBehaviour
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
        journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
    }

    public virtual void Update()
    {
        if (globalvariables.ONE_round_button_clicked)
        {
            // With speed 9 and a 3-unit journey, fracJourney reaches 1 a third of a second after
            // the click.
            var distCovered = (Time.time - startTime) * speed;
            var fracJourney = distCovered / journeyLength;
            startMarker.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
        }
        else
        {
            // Resetting the clock here means each new click times its glide from zero.
            startTime = Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
