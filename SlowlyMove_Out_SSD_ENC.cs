using UnityEngine;

[System.Serializable]
public class SlowlyMove_Out_SSD_ENC : MonoBehaviour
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
        if (globalvariables.SSD_ENC_round_button_clicked)
        {
            // Time counts from the click. With speed 9 and an 18-unit journey,
            // fracJourney is 1 two seconds after the click and Lerp lands on endMarker.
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
