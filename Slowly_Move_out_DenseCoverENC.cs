/*
 * Moves startMarker2 toward endMarker2 while globalvariables.ENCcard_round_button_clicked is set;
 * Slowly_Move_out_DenseENC reacts to the same flag with its own markers.
 */
using UnityEngine;

[System.Serializable]
public class Slowly_Move_out_DenseCoverENC : MonoBehaviour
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
        if (globalvariables.ENCcard_round_button_clicked)
        {
            // With deltaTime in the product, speed 0.5 at 30 fps and 4 s after the click gives 0.5 × 4
            // × 0.033 ≈ 0.067.
            var distCovered = (Time.time - startTime) * speed * Time.deltaTime;
            var fracJourney = distCovered / journeyLength;
            // Lerp starts from the current position, so even a small fraction closes part of the
            // remaining gap each frame. The marker nears endMarker well before fracJourney reaches
            // 1.
            startMarker2.position = Vector3.Lerp(startMarker2.position, endMarker2.position, fracJourney);
        }
        else
        {
            // While the flag is clear the clock follows Time.time, so elapsed time restarts at
            // zero on each new click.
            startTime = Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
