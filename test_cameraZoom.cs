/*
 * Draws a GUI window near the bottom of the screen with a reset button and a zoom-in button. Start
 * records the target's starting position and rotation, plus this object's Rigidbody velocities if
 * it has one, then places the window. OnGUI draws the window through DoMyWindow2, which sets
 * movePlus, and Update reads movePlus every frame to narrow this object's camera. The target field
 * must be assigned before Start, because Start, ResetGO and Update all read through it.
 */
using System;
using UnityEngine;
using Boo.Lang;
[Serializable]
public class test_cameraZoom : MonoBehaviour
{
    public int MyBoxDownFinal_SF1;
    public Rect windowRect2;
    private bool moveIn;
    private bool moveOut;
    public Texture2D imagePlus;
    public Texture2D imageMinus;
    public GUIContent content_button_plus;
    public GUIStyle style_button_plus;
    public GUIStyle style_button;
    private bool Reset;
    private bool movePlus;
    private bool moveMinus;
    public Transform target;
    public GUIStyle style_button_reset1;
    public GUIContent content_button_reset1;
    public Vector3 startPos;
    public Quaternion startRot;
    public float startFieldOfView;
    public Vector3 resetRigidBodyToVelocity;
    public Vector3 resetAngularVelocity;
    public GameObject ObjectisMainCamera;
    [NonSerialized]
    private static float x;
    [NonSerialized]
    private static float y;
    [NonSerialized]
    private static float z;
    public Texture popTxtBG1;
    public object divide_cross_SF1;
    public test_cameraZoom()
    {
        this.MyBoxDownFinal_SF1 = 400;
    }
    public virtual void Start()
    {
        this.RecordStartingVariables();
        int _target_width_SF1 = 640;
        int _display_width_SF1 = Screen.width;
        int _cross_SF1 = _display_width_SF1 - _target_width_SF1;
        // Centers a 640-pixel span on the screen. The result is boxed here and unboxed to float
        // for the window's x. With Screen.width 1024, (1024 - 640) / 2 = 192, and integer division
        // also gives 192 for 1025.
        this.divide_cross_SF1 = (object)((int)_cross_SF1 / 2);
        this.windowRect2 = new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.divide_cross_SF1), (float)(Screen.height - 70), (float)_display_width_SF1, 100f);
    }
    public virtual void OnGUI()
    {
        GUI.contentColor = Color.white;
        GUI.backgroundColor = Color.grey;
        {
            // Background alpha is set to 0 only around the GUI.Window call so the window
            // background draws transparent. It is set back to 1 afterwards so later GUI in the
            // same pass is opaque.
            int hiddenAlpha = 0;
            Color hiddenBackground = GUI.backgroundColor;
            hiddenBackground.a = ((float)(hiddenAlpha));
            Color hiddenBackgroundValue = hiddenBackground;
            GUI.backgroundColor = hiddenBackgroundValue;
        }
        // OnGUI::DoMyWindow2 background
        this.windowRect2 = GUI.Window(1, this.windowRect2, new GUI.WindowFunction(this.DoMyWindow2), string.Empty);
        {
            int visibleAlpha = 1;
            Color visibleBackground = GUI.backgroundColor;
            visibleBackground.a = ((float)(visibleAlpha));
            Color visibleBackgroundValue = visibleBackground;
            GUI.backgroundColor = visibleBackgroundValue;
        }
    }
    public virtual void DoMyWindow2(int windowID)
    {
        GUI.BringWindowToFront(1);
        // RepeatButton returns true on every GUI event while it is held, so ResetGO and its log
        // line run repeatedly during one press.
        if (GUI.RepeatButton(new Rect(30, 26, 32, 32), content_button_reset1, style_button_reset1))
        {
            this.ResetGO();
        }
        // plus
        movePlus = GUI.RepeatButton( new Rect( 90,32, 18,18), content_button_plus, style_button_plus );
    }
    public virtual void RecordStartingVariables()
    {
        this.startPos = ((Transform)(this.target.transform)).position;
        this.startRot = ((Transform)(this.target.transform)).rotation;
        // The velocities come from the Rigidbody on this component's own GameObject, while
        // position and rotation come from target.
        if (this.rigidbody != null)
        {
            this.resetRigidBodyToVelocity = ((Rigidbody)(this.rigidbody)).velocity;
            this.resetAngularVelocity = ((Rigidbody)(this.rigidbody)).angularVelocity;
        }
    }
    public virtual void ResetGO()
    {
        Debug.Log("Default ResetBehavoiur");
        ((Transform)(this.target.transform)).position = this.startPos;
        ((Transform)(this.target.transform)).rotation = this.startRot;
        if (this.rigidbody)
        {
            ((Rigidbody)(this.rigidbody)).velocity = this.resetRigidBodyToVelocity;
            ((Rigidbody)(this.rigidbody)).angularVelocity = this.resetAngularVelocity;
        }
    }
    public virtual void Update()
    {
        // Stores raw quaternion x and z components of the target's rotation, not Euler angles,
        // together with a y taken from globalvariables.toRotation.
        test_cameraZoom.x = ((Transform)(this.target.transform)).rotation.x;
        test_cameraZoom.y = globalvariables.toRotation.y;
        test_cameraZoom.z = ((Transform)(this.target.transform)).rotation.z;
        if (this.movePlus)
        {
            // Lowers the field of view by 0.5 degrees per frame while it is above 4, so zoom speed
            // follows frame rate. From 60 it takes 112 frames to reach 4.
            if (((float)(((Camera)(this.camera)).fieldOfView) > 4))
            {
                ((Camera)(this.camera)).fieldOfView -= 0.5f;
            }
        }
    }
}
