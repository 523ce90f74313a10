/*
 * Rotates targetItem with a one-finger drag over a collider and keeps the vertical flick speed
 * after release. FixedUpdate handles both parts. With exactly one touch whose ray hits within 50
 * units, Moved rotates the item and Ended or Canceled records the release velocity and time. With
 * no touches, that velocity eases toward zero. wasRotating links the phases, so a tap without
 * movement captures no velocity.
 */
using System;
using UnityEngine;
[Serializable]
public class touchRotate_Droid_DensityTray : MonoBehaviour
{
    public GameObject targetItem;
    public float rotationRate;
    private object wasRotating;
    private Vector2 scrollPosition;
    private float scrollVelocity;
    private float timeTouchPhaseEnded;
    private float inertiaDuration;
    private float itemInertiaDuration;
    private float itemTimeTouchPhaseEnded;
    private float rotateVelocityX;
    private float rotateVelocityY;
    public RaycastHit hit;
    private int layerMask_rotate;
    public Transform target;
    public touchRotate_Droid_DensityTray()
    {
        this.layerMask_rotate = 32772;
        this.rotationRate = 0.25f;
        this.scrollPosition = Vector2.zero;
        this.inertiaDuration = 0.5f;
        this.itemInertiaDuration = 1f;
    }
    public virtual void Start()
    {
        // After this inversion the raycast tests every layer except the bits set in the
        // constructor value, so that value lists the layers the touch ignores.
        this.layerMask_rotate = ~this.layerMask_rotate;
    }
    public virtual void OnGUI()
    {
    }
    public virtual void FixedUpdate()
    {
        if ((((int)Input.touchCount) > 0))
        {
            Touch _touch_SF1 = Input.GetTouch(0);
            Ray _ray_SF1 = Camera.main.ScreenPointToRay(new Vector3(_touch_SF1.position.x, _touch_SF1.position.y, 0));
            if (((bool)Physics.Raycast(_ray_SF1, out this.hit, 50f, this.layerMask_rotate)) && ((int)Input.touchCount == 1))
            {
                if (((int)_touch_SF1.phase == ((int)TouchPhase.Began)))
                {
                    this.wasRotating = false;
                }
                if (((int)_touch_SF1.phase == ((int)TouchPhase.Moved)))
                {
                    // The first call only yaws, by -dx * rate. The second pitches by dy * rate and
                    // yaws again. With dx 8, dy 4 and rate 0.25, the total is -4 degrees of yaw
                    // and 1 degree of pitch.
                    this.targetItem.transform.Rotate(((float)((float)_touch_SF1.deltaPosition.y)) * 0, ((float)(-_touch_SF1.deltaPosition.x)) * this.rotationRate, 0, Space.Self);
                    this.targetItem.transform.Rotate(((float)((float)_touch_SF1.deltaPosition.y)) * this.rotationRate, ((float)(-_touch_SF1.deltaPosition.x)) * this.rotationRate, 0, Space.Self);
                    this.wasRotating = true;
                }
                // wasRotating is a boxed bool compared by value through Boo's runtime equality. It
                // stays false after a Began with no Moved, which skips capture.
                if ((((((int)_touch_SF1.phase == ((int)TouchPhase.Ended)) || ((int)_touch_SF1.phase == ((int)TouchPhase.Canceled)))) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.wasRotating, (object)true)))
                {
                    // Velocity is pixels per second and is kept only for at least 10 pixels of
                    // last-frame movement. For example, dy 12 over 0.02 s gives 600.
                    if (((float)(Mathf.Abs(((float)(_touch_SF1.deltaPosition.x))))) >= 10)
                    {
                        this.rotateVelocityX = ((float)(_touch_SF1.deltaPosition.x)) / _touch_SF1.deltaTime;
                    }
                    if (((float)(Mathf.Abs(((float)(_touch_SF1.deltaPosition.y))))) >= 10)
                    {
                        this.rotateVelocityY = ((float)(_touch_SF1.deltaPosition.y)) / _touch_SF1.deltaTime;
                    }
                    this.itemTimeTouchPhaseEnded = Time.time;
                }
            }
        }
        if ((((int)Input.touchCount) == 0))
        {
            if (((float)(this.scrollVelocity)) != 0)
            {
                float scrollProgress = (Time.time - this.timeTouchPhaseEnded) / this.inertiaDuration;
                float scrollSpeed = Mathf.Lerp(this.scrollVelocity, 0, scrollProgress);
                this.scrollPosition.x -= scrollSpeed * Time.deltaTime;
                if (scrollProgress >= this.inertiaDuration)
                {
                    this.scrollVelocity = 0;
                }
            }
            if (((float)(this.rotateVelocityY)) != 0)
            {
                // Progress is elapsed seconds over 1 s, and Mathf.Lerp clamps it to 0..1. From
                // 600, verticalSpeed is 450 after 0.25 s, and the velocity is cleared when
                // progress reaches inertiaDuration (0.5).
                float rotateProgress = (Time.time - this.itemTimeTouchPhaseEnded) / this.itemInertiaDuration;
                float horizontalSpeed = Mathf.Lerp(0, 0, rotateProgress);
                float verticalSpeed = Mathf.Lerp(this.rotateVelocityY, 0, rotateProgress);
                if (rotateProgress >= this.inertiaDuration)
                {
                    this.rotateVelocityY = 0;
                }
                this.targetItem.transform.Rotate(verticalSpeed * Time.deltaTime * 0, (-horizontalSpeed) * Time.deltaTime * this.rotationRate, 0, Space.Self);
            }
        }
    }
}
