/*
 * Moves startMarker toward endMarker while globalvariables.Drive_round_button_clicked is set, the
 * reverse of Slowly_Move_in_DenseCover's condition on that flag.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_move_out_DenseDrive : MonoBehaviour
{
    public Transform startMarker;
    public Transform endMarker;
    public float speed = 0.5f;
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
        if (globalvariables.Drive_round_button_clicked)
        {
            // At speed 0.5 and 30 fps, 2 s after the click on a 2-unit journey, distCovered is 0.5
            // × 2 × 0.033 ≈ 0.033 and fracJourney is about 0.017.
            var distCovered = (Time.time - startTime) * speed * Time.deltaTime;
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
