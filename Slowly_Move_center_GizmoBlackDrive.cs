using UnityEngine;

[System.Serializable]
public class Slowly_Move_center_GizmoBlackDrive : MonoBehaviour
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
        // Measured once here. Later moves of either marker do not change it, even though
        // startMarker is the object moved below.
        journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
    }

    public virtual void Update()
    {
        if (globalvariables.GizmoBlackDrive_round_button_clicked)
        {
            // Counted from the click, so the fraction starts near zero.
            var distCovered = (Time.time - startTime) * speed;
            // Fraction of journey completed = current distance divided by total distance.
            var fracJourney = distCovered / journeyLength;
            // Set our position as a fraction of the distance between the markers.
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
