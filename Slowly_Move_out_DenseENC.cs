/*
 * Glides startMarker_ENC to endMarker_ENC while globalvariables.ENCcard_round_button_clicked is
 * set. There is no deltaTime factor, so it arrives journeyLength2 / speed seconds after the click.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_out_DenseENC : MonoBehaviour
{
    public Transform startMarker_ENC;
    public Transform endMarker_ENC;
    public float speed = 2f;
    private float startTime;
    private float journeyLength2;
    public Transform target;
    public float smooth = 1.0f;

    public virtual void Start()
    {
        startTime = Time.time;
        journeyLength2 = Vector3.Distance(startMarker_ENC.position, endMarker_ENC.position);
    }

    public virtual void Update()
    {
        if (globalvariables.ENCcard_round_button_clicked)
        {
            // With speed 2 and a 6-unit journey, fracJourney reaches 1 three seconds after the
            // click, and Lerp clamps onto endMarker_ENC.
            var distCovered = (Time.time - startTime) * speed;
            var fracJourney = distCovered / journeyLength2;
            startMarker_ENC.position = Vector3.Lerp(startMarker_ENC.position, endMarker_ENC.position, fracJourney);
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
