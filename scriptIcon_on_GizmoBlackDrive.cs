/*
 * Shows a clickable 3D icon while a viewpoint faces a target object, and on a click dissolves the
 * scene and opens a caption panel at the bottom of the screen. FixedUpdate checks the angle
 * between the two objects and sets the icon's visibility and which layers the raycast can hit; a
 * hit on the tagged icon starts dissolve_SF. After 4.5 seconds that coroutine sets the static
 * popClicked_BlackDrive, so OnGUI draws the panel, whose height the slide coroutines animate
 * through heightValue. SF_buttonClicked and home_buttonClicked undo all of this and move the drive
 * to the tracked cube position.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class scriptIcon_on_GizmoBlackDrive : MonoBehaviour {

	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_BlackDrive;
	public GameObject gameObject_Gizmo;
	public GameObject gameObject_BlackDrive_ToFollow_cube;
	/// <summary>
	/// Copied from the follow cube on every FixedUpdate; the close methods move the drive back to
	/// this point.
	/// </summary>
	public Vector3 followthisObject_for_BlackDrive;
	/// <summary>
	/// Switched between 1 &lt;&lt; 24, letting the raycast hit only layer 24, and its complement,
	/// which excludes that layer so a touched or hidden icon cannot be clicked.
	/// </summary>
	private int layerMask_BlackDrive;
	public GameObject BlackDrive_To_LookAt_object;
	[System.NonSerialized]
	public static bool popClicked_BlackDrive = false;
	[System.NonSerialized]
	public static bool popClicked_BlackDrive_pushOut = false;
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020.0f;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
	public Renderer blackDrive_icon;
	public Renderer NewDrive_icon;
	public Renderer Fan_icon;
	public Rect windowRect1_ONE;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	private float increment;
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked = false;
	public Vector3 Start_Fan_icon_position;
	/// <summary>
	/// Pixels the panel rises above the bottom screen edge; the slide coroutines step it by 5
	/// between 80, 115 and 120.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	[System.NonSerialized]
	public static bool ccTxtBoxUpDown = false;
	/// <summary>
	/// butWidth/butHeight size the slide-down button and butWidth1/butHeight1 the slide-up one; a
	/// button set to 0 by 0 is effectively hidden, so pressing one swaps which is shown.
	/// </summary>
	public int butWidth = 45;
	public int butHeight = 50;
	public int butWidth1;
	public int butHeight1;
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	[System.NonSerialized]
	public static bool rotation_on = false;
	public Transparency_All_Gizmo dissolve_object_Gizmo;
	public Transparency_All_off_Gizmo enable_object_Gizmo;
	public MyGui_Gizmo Guiscript;
	public Transform target_SF;

	public void Start () {
		gameObject2 = gameObject;
		Start_Fan_icon_position.x = Fan_icon.transform.position.x;
		int padd = 640;
		int sW = Screen.width;
		int dBy = sW - padd;
		// Integer division centres a 640-pixel box: a 1280-wide screen gives (1280 - 640) / 2 =
		// 320, an odd width rounds down, and a screen narrower than 640 gives a negative x.
		divide_cross_SF = (dBy/2);

		// Convert.ToSingle turns the boxed int held in the object field back into the float Rect
		// needs.
		windowRect1_ONE = new Rect (System.Convert.ToSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
		cctextstyle_header = new GUIStyle();
		Font fnt = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = fnt;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;

		cctextstyle = new GUIStyle();
		Font fnt2 = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle.font = fnt2;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
	}

	public void OnGUI()
	{
		if(popClicked_BlackDrive){
			// Started on every OnGUI call while the panel shows, but the coroutine only acts when
			// heightValue is exactly 75 and its first step runs at once to 80, so later starts in
			// the same pass do nothing.
			StartCoroutine(AnimateSliderBox_in());
			// The area's top sits heightValue pixels above the bottom edge while its height is
			// 115, so 115 shows the whole panel and 80 leaves 35 pixels below the screen.
			GUILayout.BeginArea(new Rect(5, Screen.height - heightValue, Screen.width - 10, 115), "", GUI.skin.window);

			GUI.Label(new Rect(10+25, -1, Screen.width-10, 115), "Battery", cctextstyle_header);
			GUI.Label(new Rect(10+25, 21, Screen.width-10, 115), "NVRAM battery.", cctextstyle);

			// Alpha 0 hides the close button's own background so only its cross texture shows;
			// alpha goes back to 1 before the slide buttons.
			float acolor = 0.0f;
			Color backgroundcolor = GUI.backgroundColor;
			backgroundcolor.a = acolor;

			GUI.backgroundColor = backgroundcolor;
			popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);

			// RepeatButton reports true on every pass while held, and isClicked is set only after
			// the call, so SF_buttonClicked acts from the second pass of a held press onward.
			if(GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) {
				SF_buttonClicked();
				isClicked = true;
			}
			if(popTxt_SF_closeButton.Contains(Event.current.mousePosition))
				GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);

			float atColor = 1.0f;
			Color backgroundrColor = GUI.backgroundColor;
			backgroundrColor.a = atColor;

			GUI.backgroundColor = backgroundrColor;

			// Lowers the panel: from 115 through AnimateSliderBox_out, from 120 through
			// AnimateSliderBox_out_new, both ending at 80.
			if(GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine(AnimateSliderBox_out());
				if (heightValue == 120) {
					StartCoroutine(AnimateSliderBox_out_new());
				}
				// Zeroing this button and giving the other 45 by 50 swaps which one is drawn at
				// the same spot; the extra RepeatButton calls draw both at their new sizes in this
				// pass and their results are ignored.
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}

			// Acts only at height 80 and raises the panel to 120 rather than 115, which is why
			// AnimateSliderBox_out_new checks for 120.
			if(GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine(AnimateSliderBox_in_new());
				butWidth = 45;
				butHeight = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 0;
				butHeight1 = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}

	public void SF_buttonClicked()
	{
		// Runs only on a held left button after OnGUI has set isClicked; FixedUpdate clears
		// isClicked whenever the icon stops facing the viewpoint.
		if(isClicked && Input.GetMouseButton(0)) {
			if(popClicked_BlackDrive){
				popClicked_BlackDrive = false;
				popClicked_BlackDrive_pushOut = true;
			}
			// Reverses dissolve_SF: clears the hide flag and swaps the two transparency components
			// back.
			globalvariables.hideOtherObject_GizmoBlackDrive = false;
			dissolve_object_Gizmo.enabled = false;
			enable_object_Gizmo.enabled = true;
			globalvariables.load_GizmoBlackDrive_Object_to_centre = false;

			// Copying x, y and z in turn puts the drive exactly on the last position taken from
			// the follow cube.
			Vector3 drivePositionX = gameObject_BlackDrive.transform.position;
			drivePositionX.x = followthisObject_for_BlackDrive.x;
			gameObject_BlackDrive.transform.position = drivePositionX;
			Vector3 drivePositionY = gameObject_BlackDrive.transform.position;
			drivePositionY.y = followthisObject_for_BlackDrive.y;
			gameObject_BlackDrive.transform.position = drivePositionY;
			Vector3 drivePositionZ = gameObject_BlackDrive.transform.position;
			drivePositionZ.z = followthisObject_for_BlackDrive.z;
			gameObject_BlackDrive.transform.position = drivePositionZ;

			// Restoring the layer-24-only mask and clearing the touched flag lets FixedUpdate show
			// the icon and accept a click again; the next lines expect the five sibling components
			// on this object, since a missing one leaves the cast null and .enabled throws.
			layerMask_BlackDrive = 1 << 24;
			globalvariables.touchedIcon_GizmoBlackDrive = false;
			(GetComponent(typeof(ScriptIcon_on_GizmoNewDrive)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(ScriptIcon_on_GizmoFan)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(scriptIcon_on_GizmoBackDrive)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(scriptIcon_on_TopMotherB)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(ComboBox_Gizmo)) as MonoBehaviour).enabled = true;

			isClicked = false;
			// Field of view 8 and scale 0.17 restore the view and the two icons that dissolve_SF
			// shrank to zero.
			GetComponent<Camera>().fieldOfView = 8;

			gameObject_Gizmo.transform.rotation = Quaternion.Euler(0, 0, 0);
			Vector3 fanScale = Fan_icon.transform.localScale;
			fanScale.x = 0.17f;
			fanScale.y = 0.17f;
			fanScale.z = 0.17f;
			Fan_icon.transform.localScale = fanScale;

			Vector3 newDriveScale = NewDrive_icon.transform.localScale;
			newDriveScale.x = 0.17f;
			newDriveScale.y = 0.17f;
			newDriveScale.z = 0.17f;
			NewDrive_icon.transform.localScale = newDriveScale;
		}
	}

	/// <summary>
	/// Performs the same reset as SF_buttonClicked without needing isClicked or a held button and
	/// without resetting the gizmo rotation.
	/// </summary>
	public void home_buttonClicked()
	{
		if(popClicked_BlackDrive){
			popClicked_BlackDrive = false;
			popClicked_BlackDrive_pushOut = true;
		}
		globalvariables.hideOtherObject_GizmoBlackDrive = false;
		dissolve_object_Gizmo.enabled = false;
		enable_object_Gizmo.enabled = true;

		Vector3 drivePositionX = gameObject_BlackDrive.transform.position;
		drivePositionX.x = followthisObject_for_BlackDrive.x;
		gameObject_BlackDrive.transform.position = drivePositionX;
		Vector3 drivePositionY = gameObject_BlackDrive.transform.position;
		drivePositionY.y = followthisObject_for_BlackDrive.y;
		gameObject_BlackDrive.transform.position = drivePositionY;
		Vector3 drivePositionZ = gameObject_BlackDrive.transform.position;
		drivePositionZ.z = followthisObject_for_BlackDrive.z;
		gameObject_BlackDrive.transform.position = drivePositionZ;

		layerMask_BlackDrive = 1 << 24;
		globalvariables.touchedIcon_GizmoBlackDrive = false;
		(GetComponent(typeof(ScriptIcon_on_GizmoNewDrive)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(ScriptIcon_on_GizmoFan)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(scriptIcon_on_GizmoBackDrive)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(scriptIcon_on_TopMotherB)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(ComboBox_Gizmo)) as MonoBehaviour).enabled = true;
		isClicked = false;
		GetComponent<Camera>().fieldOfView = 8;
		globalvariables.load_GizmoBlackDrive_Object_to_centre = false;
		Vector3 fanScale = Fan_icon.transform.localScale;
		fanScale.x = 0.17f;
		fanScale.y = 0.17f;
		fanScale.z = 0.17f;
		Fan_icon.transform.localScale = fanScale;
		Vector3 newDriveScale = NewDrive_icon.transform.localScale;
		newDriveScale.x = 0.17f;
		newDriveScale.y = 0.17f;
		newDriveScale.z = 0.17f;
		NewDrive_icon.transform.localScale = newDriveScale;
	}

	/// <summary>
	/// The SF and HD variants behave alike: each toggles Guiscript only when its state differs.
	/// </summary>
	public void enableSF_txt() {
		if (Guiscript.enabled == false) Guiscript.enabled = true;
	}
	public void enableHD_txt() {
		if (Guiscript.enabled == false) Guiscript.enabled = true;
	}
	public void disableSF_txt() {
		if (Guiscript.enabled) Guiscript.enabled = false;
	}
	public void disableHD_txt() {
		if (Guiscript.enabled) Guiscript.enabled = false;
	}

	public void FixedUpdate() {
		//Force garbage collect every so often.
		if((Time.frameCount % 30) == 0)
			System.GC.Collect();

		// The dot of the forward axis with a unit direction is the cosine of the angle between
		// them, so above 0.98 means within about 11.5 degrees.
		float dot = Vector3.Dot(target_SF.transform.forward, (BlackDrive_To_LookAt_object.transform.position - target_SF.transform.position).normalized);
		if( dot > 0.98f ) // if object is in front...
		{
			// Once touched, this branch leaves the mask excluding layer 24, so the icon stays
			// hidden and unclickable until a close method resets the flag.
			if(!globalvariables.touchedIcon_GizmoBlackDrive) {
				layerMask_BlackDrive = 1 << 24;
				blackDrive_icon.enabled = true;
				globalvariables.GizmoBlackDrive_icon_facing = true;
			}
		}
		else
		{
			// Looking away cancels a pending close press and hides the icon.
			isClicked = false;
			layerMask_BlackDrive = ~(1 << 24);
			blackDrive_icon.enabled = false;
			globalvariables.GizmoBlackDrive_icon_facing = false;
		}

		followthisObject_for_BlackDrive.x = gameObject_BlackDrive_ToFollow_cube.transform.position.x;
		followthisObject_for_BlackDrive.y = gameObject_BlackDrive_ToFollow_cube.transform.position.y;
		followthisObject_for_BlackDrive.z = gameObject_BlackDrive_ToFollow_cube.transform.position.z;

		if(Input.GetMouseButton(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			// The ray reaches 100 units and uses the mask set above, so the icon layer is hit only
			// while facing and untouched.
			if (Physics.Raycast(ray, out hit, 100, layerMask_BlackDrive)) {
				if (hit.collider.gameObject.tag == "blackDrive_tag") {

					globalvariables.touchedIcon_GizmoBlackDrive = true;
					if(popClicked_BlackDrive){
						popClicked_BlackDrive = false;
					}

					// Excluding layer 24 at once stops later steps of the same held press from
					// starting the dissolve again; four sibling icon scripts are disabled next,
					// but ComboBox_Gizmo is not.
					layerMask_BlackDrive = ~(1 << 24);

					(GetComponent(typeof(ScriptIcon_on_GizmoNewDrive)) as MonoBehaviour).enabled = false;
					(GetComponent(typeof(ScriptIcon_on_GizmoFan)) as MonoBehaviour).enabled = false;
					(GetComponent(typeof(scriptIcon_on_GizmoBackDrive)) as MonoBehaviour).enabled = false;
					(GetComponent(typeof(scriptIcon_on_TopMotherB)) as MonoBehaviour).enabled = false;

					// Both conditions below hold here because they were just set, so every valid
					// hit starts one dissolve_SF.
					globalvariables.GizmoBlackDrive_round_button_clicked = true;
					if(globalvariables.touchedIcon_GizmoBlackDrive && !popClicked_BlackDrive) {
						disableSF_txt();
						StartCoroutine(dissolve_SF());
					}
				}
			}
		}
	}

	public IEnumerator dissolve_SF()
	{
		// Icons are disabled and scaled to 0; the close methods reverse this by scaling back to
		// 0.17.
		blackDrive_icon.enabled = false;
		NewDrive_icon.enabled = false;
		Fan_icon.enabled = false;
		Vector3 fanScale = Fan_icon.transform.localScale;
		fanScale.x = 0;
		fanScale.y = 0;
		fanScale.z = 0;
		Fan_icon.transform.localScale = fanScale;
		Vector3 newDriveScale = NewDrive_icon.transform.localScale;
		newDriveScale.x = 0;
		newDriveScale.y = 0;
		newDriveScale.z = 0;
		NewDrive_icon.transform.localScale = newDriveScale;

		// WaitForSeconds counts scaled time, so the panel opens 4.5 scaled seconds after the
		// click.
		yield return new WaitForSeconds(2);

		globalvariables.hideOtherObject_GizmoBlackDrive = true;
		dissolve_object_Gizmo.enabled = true;
		enable_object_Gizmo.enabled = false;
		yield return new WaitForSeconds(2.5f);
		// Setting this flag is what makes OnGUI start drawing the panel.
		popClicked_BlackDrive = true;
		globalvariables.GizmoBlackDrive_round_button_clicked = false;
		globalvariables.load_GizmoBlackDrive_Object_to_centre = true;
	}

	// Make the control box slide out
	public IEnumerator AnimateSliderBox_in() {
		// From 75 it steps 80, 85, ... 120 one per frame, the loop exits above 115, and the final
		// -5 leaves 115.
		int checkheghtVal = 75;
		if(heightValue == checkheghtVal){
			while(heightValue <= 115) {
				heightValue += 5;
				yield return null;
			}
			heightValue -= 5;
		}
	}
	public IEnumerator AnimateSliderBox_in_new() {
		// Without a final subtraction, 80 climbs to 120.
		int checkheghtVal = 80;
		if(heightValue == checkheghtVal){
		while(heightValue <= 115) {
			heightValue += 5;
			yield return null;
		}
		}
	}

	// Make the control box slide back in
	public IEnumerator AnimateSliderBox_out() {
		int checkheghtVal = 115;
		// Any height other than exactly 115 skips the animation, so a second start while one runs
		// does nothing.
		if(heightValue == checkheghtVal){
			// This counts down by 5 while the height is above 80, so from 115 it stops at 80.
			while(heightValue > 80) {
				heightValue -= 5;
				yield return null;
			}
		}
	}
	// Make the control box slide back in
	public IEnumerator AnimateSliderBox_out_new() {
		// Counterpart for the height 120 reached through AnimateSliderBox_in_new.
		int checkheghtVal = 120;
		if(heightValue == checkheghtVal){
			while(heightValue > 80) {
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Sets the panel straight to the fully raised height, with no animation.
	/// </summary>
	public void Main () {
		heightValue = 115;
	}

}
