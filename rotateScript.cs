using System;
using UnityEngine;

/// <summary>
/// Turns this object around its vertical axis with horizontal mouse movement.
/// </summary>
[Serializable]
public class rotateScript : MonoBehaviour
{
    private float xDeg;

    private float yDeg;

    private Quaternion fromRotation;

    private Quaternion toRotation;

    private Quaternion try1;

    public virtual void Start()
    {
        Main();
    }

    public virtual void FixedUpdate()
    {
        bool flag = Input.GetMouseButton(0);
        bool ifClicked = globalvariables.IfClicked;
        // The first pass runs even without a click because IfClicked starts false; it then sets
        // IfClicked, so later passes need the left button held.
        if (flag || !ifClicked)
        {
            globalvariables.IfClicked = true;
            // Amount scales with speed times friction, 2 * 2 = 4 after Main, which Start runs; both
            // are 0 before then, so no turn happens before the script starts.
            xDeg -= Input.GetAxis("Mouse X") * globalvariables.speed * globalvariables.friction;
            fromRotation = transform.rotation;
            // yDeg is never changed, so tilt stays at its starting value.
            toRotation = Quaternion.Euler(yDeg, xDeg, 0f);
            // With lerpSpeed 0 the rotation never moves; with 2 it closes about 4% of the gap per
            // 0.02 s fixed step.
            transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * globalvariables.lerpSpeed);
        }
    }

    /// <summary>
    /// Unity does not call Main itself; Start calls it, so these values are set when the script starts.
    /// </summary>
    public virtual void Main()
    {
        globalvariables.IfClicked = true;
        globalvariables.speed = 2;
        globalvariables.friction = 2f;
        globalvariables.lerpSpeed = 2f;
        globalvariables.moveSpeed = 2f;
    }
}
