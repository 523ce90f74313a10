/*
 * Drives the power-supply hotspot of a 3D model. Each fixed step it shows or hides a clickable
 * icon depending on whether target_SF faces SSD_PS_To_LookAt_object. A left-click raycast on a
 * "four_tag" collider starts dissolve_SF, which hides the icons, swaps the two Tomahawk
 * transparency components and, after 4.5 seconds, sets the static popClicked_SSD_PS flag. That
 * flag makes OnGUI draw a captioned panel at the bottom of the screen, which slides as the
 * AnimateSliderBox coroutines change heightValue. The panel's close button calls SF_buttonClicked,
 * which puts the object back at the follow cube's position and re-enables the sibling icon
 * scripts; other scripts share this state through static flags here and in globalvariables.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScriptIcon_on_SSD_powersupply : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Filled by the Physics.Raycast in FixedUpdate; only the tag of its collider's GameObject is
	/// read.
	/// </summary>
	public UnityEngine.RaycastHit hit;
	public UnityEngine.GameObject gameObject2;
	public UnityEngine.GameObject gameObject_SSD_PS;
	public UnityEngine.GameObject gameObject_Tomahawk;
	public UnityEngine.GameObject gameObject_SSD_PS_ToFollow_cube;
	/// <summary>
	/// Copy of the follow cube's world position, refreshed every FixedUpdate; SF_buttonClicked and
	/// home_buttonClicked move gameObject_SSD_PS back to it.
	/// </summary>
	public UnityEngine.Vector3 followthisObject_for_SSD_PS;
	/// <summary>
	/// Boxed int layer mask, unboxed by RuntimeServices.UnboxInt32 for the raycast. 134217728 is 1
	/// &lt;&lt; 27, so only layer 27 is hit; -134217729 is its bitwise complement, every layer
	/// except 27.
	/// </summary>
	private object layerMask_SSD_PS;
	public UnityEngine.GameObject SSD_PS_To_LookAt_object;
	/// <summary>
	/// Static, so shared by every instance: while true, OnGUI draws the panel. dissolve_SF sets it,
	/// while a new icon hit and the close paths clear it.
	/// </summary>
	[System.NonSerialized] public static bool popClicked_SSD_PS = false;
	[System.NonSerialized] public static bool popClicked_SSD_PS_pushOut = false;
	/// <summary>
	/// Used as the y position of windowRect1_SSD_PS in Start.
	/// </summary>
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020f;
	public UnityEngine.Texture popTxtBar_SF;
	public UnityEngine.Texture popTxtBG_cross;
	public UnityEngine.Texture popTxtBG;
	public UnityEngine.Texture tex2;
	public UnityEngine.Renderer SSD_PS_icon;
	public UnityEngine.Renderer SSD_ENC_icon;
	public UnityEngine.Rect windowRect1_SSD_PS;
	public UnityEngine.GUIStyle cctextstyle_header;
	public UnityEngine.GUIStyle cctextstyle;
	public UnityEngine.GUIStyle Othertextstyle;
	public UnityEngine.GUIContent butforCCtextBox;
	public UnityEngine.GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	private float increment;
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked;
	/// <summary>
	/// Distance in pixels from the bottom of the screen to the top of the panel area in OnGUI; the
	/// slide coroutines move it between 80, 115 and 120 in steps of 5.
	/// </summary>
	public int heightValue;
	public UnityEngine.Rect popTxt_SF_closeButton;
	[System.NonSerialized] public static bool ccTxtBoxUpDown = false;
	/// <summary>
	/// butWidth/butHeight and butWidth1/butHeight1 size two toggle buttons drawn at the same spot;
	/// OnGUI keeps one pair at zero so only one of them can be pressed.
	/// </summary>
	public int butWidth = 55;
	public int butHeight = 60;
	public int butWidth1;
	public int butHeight1;
	public UnityEngine.Transform Target;
	public UnityEngine.Transform ObjectToRotateBack;
	public float RotationSpeed;
	public UnityEngine.Quaternion _lookRotation;
	public UnityEngine.Vector3 _direction;
	[System.NonSerialized] public static bool rotation_on = false;
	public Transparency_All_Tomahawk dissolve_object_tomahawk;
	public Transparency_All_off_Tomahawk enable_object_tomahawk;
	public MyGUI_Tomahawk Guiscript;
	/// <summary>
	/// Its forward vector is tested against the direction to SSD_PS_To_LookAt_object in
	/// FixedUpdate.
	/// </summary>
	public UnityEngine.Transform target_SF;
	public virtual void Start()
	{
		this.gameObject2 = ((UnityEngine.Component)this).@gameObject;
		// Centres a 640-pixel width: with Screen.width 1280, freeWidth is 640 and divide_cross_SF
		// becomes 320.
		int panelWidth = 640;
		int screenWidth = global::UnityEngine.Screen.width;
		int freeWidth = (int)screenWidth - (int)panelWidth;
		this.divide_cross_SF = (object)(int)((int)freeWidth / 2);
		// The rect starts at that boxed x offset and at y MyBoxDownFinal_SF, spanning the full
		// screen width and 180 pixels high.
		this.windowRect1_SSD_PS = new UnityEngine.Rect(global::Boo.Lang.Runtime.RuntimeServices.UnboxSingle(this.divide_cross_SF), (float)this.MyBoxDownFinal_SF, (float)global::UnityEngine.Screen.width, 180f);
		this.cctextstyle_header = new UnityEngine.GUIStyle();
		// Both styles load the "tahoma" font from a Resources folder; if it is not found,
		// Resources.Load returns null and the style is given no font of its own.
		UnityEngine.Font headerFont = (UnityEngine.Font)(object)global::UnityEngine.Resources.Load("tahoma", typeof(UnityEngine.Font)) as UnityEngine.Font;
		this.cctextstyle_header.font = (UnityEngine.Font)headerFont;
		this.cctextstyle_header.fontSize = 16;
		this.cctextstyle_header.alignment = global::UnityEngine.TextAnchor.UpperLeft;
		this.cctextstyle_header.fontStyle = global::UnityEngine.FontStyle.Bold;
		this.cctextstyle_header.normal.textColor = UnityEngine.Color.white;
		this.cctextstyle = new UnityEngine.GUIStyle();
		UnityEngine.Font bodyFont = (UnityEngine.Font)(object)global::UnityEngine.Resources.Load("tahoma", typeof(UnityEngine.Font)) as UnityEngine.Font;
		this.cctextstyle.font = (UnityEngine.Font)bodyFont;
		this.cctextstyle.fontSize = 16;
		this.cctextstyle.alignment = global::UnityEngine.TextAnchor.UpperLeft;
		this.cctextstyle.fontStyle = global::UnityEngine.FontStyle.Normal;
		this.cctextstyle.normal.textColor = UnityEngine.Color.white;
	}
	public virtual void OnGUI()
	{
		bool isShown = true;
		if (global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS == (bool)isShown)
		{
			// Started on every OnGUI call while the panel is shown, which can be several times per
			// frame; it only animates when heightValue is exactly 75, so the extra instances end
			// at once.
			this.StartCoroutine_Auto(this.AnimateSliderBox_in());
			// The area is 115 pixels tall and 5 pixels in from each side; its top sits heightValue
			// pixels above the screen bottom, so at 80 the lower 35 pixels are off screen, at 115
			// it just fits, and at 120 a 5-pixel gap shows below it.
			global::UnityEngine.GUILayout.BeginArea(new UnityEngine.Rect(5f, (float)((int)global::UnityEngine.Screen.height - (int)this.heightValue), (float)((int)global::UnityEngine.Screen.width - 10), 115f), string.Empty, global::UnityEngine.GUI.skin.window);
			global::UnityEngine.GUI.Label(new UnityEngine.Rect(35f, -1f, (float)((int)global::UnityEngine.Screen.width - 10), 115f), "Power Supplies", (UnityEngine.GUIStyle)this.cctextstyle_header);
			global::UnityEngine.GUI.Label(new UnityEngine.Rect(35f, 22f, (float)((int)global::UnityEngine.Screen.width - 10), 115f), "Two redundant power supplies with integrated fans.", (UnityEngine.GUIStyle)this.cctextstyle);
			// Alpha 0 makes the close button's background invisible so only the cross texture
			// shows; alpha goes back to 1 afterwards so the toggle buttons draw normally.
			int hiddenAlpha = 0;
			UnityEngine.Color hiddenColor = (UnityEngine.Color)global::UnityEngine.GUI.backgroundColor;
			hiddenColor.a = (float)hiddenAlpha;
			global::UnityEngine.GUI.backgroundColor = (UnityEngine.Color)hiddenColor;
			this.popTxt_SF_closeButton = new UnityEngine.Rect(-10f, -10f, 50f, 50f);
			// RepeatButton reports true on every GUI event while held. SF_buttonClicked only acts
			// once isClicked is already true, so the first true report just sets isClicked and the
			// close happens on a later report while the left mouse button is still down.
			if (global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)this.popTxt_SF_closeButton, (UnityEngine.GUIContent)new UnityEngine.GUIContent((UnityEngine.Texture)this.popTxtBG_cross, "Click to close the text")))
			{
				this.SF_buttonClicked();
				this.isClicked = true;
			}
			// Hover highlight: tex2 is stretched over the title row while the pointer is over the
			// close button.
			if (((bool)this.popTxt_SF_closeButton.Contains(global::UnityEngine.Event.current.mousePosition)))
			{
				global::UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(35f, 0f, 350f, 28f), (UnityEngine.Texture)this.tex2, global::UnityEngine.ScaleMode.StretchToFill, true, 10f);
			}

			int visibleAlpha = 1;
			UnityEngine.Color visibleColor = (UnityEngine.Color)global::UnityEngine.GUI.backgroundColor;
			visibleColor.a = (float)visibleAlpha;
			global::UnityEngine.GUI.backgroundColor = (UnityEngine.Color)visibleColor;
			// First toggle button: slides the panel down, then hands the slot to the second button
			// by zeroing its own size.
			if (global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox))
			{
				// At most one of the two out coroutines moves: AnimateSliderBox_out starts only
				// from 115, AnimateSliderBox_out_new only from 120; both stop at 80.
				this.StartCoroutine_Auto(this.AnimateSliderBox_out());
				if (((int)this.heightValue == 120))
				{
					this.StartCoroutine_Auto(this.AnimateSliderBox_out_new());
				}

				// The extra draws inside this handler already use the swapped sizes; the lasting
				// effect is the size fields, which the next OnGUI call reads.
				this.butWidth = 0;
				this.butHeight = 0;
				global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox);
				this.butWidth1 = 55;
				this.butHeight1 = 60;
				global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox);
			}

			// Second toggle button, zero-sized until the first one is pressed: slides the panel
			// from 80 up to 120 and gives the slot back to the first button.
			if (global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox))
			{
				this.StartCoroutine_Auto(this.AnimateSliderBox_in_new());
				this.butWidth = 55;
				this.butHeight = 60;
				global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox);
				this.butWidth1 = 0;
				this.butHeight1 = 0;
				global::UnityEngine.GUI.RepeatButton((UnityEngine.Rect)new UnityEngine.Rect((float)((int)global::UnityEngine.Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), (UnityEngine.GUIContent)this.butforCCtextBox, (UnityEngine.GUIStyle)this.butStyleforCCtextBox);
			}

			// Closes the area opened by BeginArea above; both calls sit inside the same if, so
			// they always pair.
			global::UnityEngine.GUILayout.EndArea();
		}

	}

	/// <summary>
	/// Closes the panel and undoes the effects of dissolve_SF, restoring the object's position, the
	/// sibling scripts, the Tomahawk rotation, the camera view and the SSD_ENC icon scale.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		bool isShown = true;
		// Needs isClicked from an earlier RepeatButton report and the left button still held;
		// otherwise nothing happens.
		if (((bool)this.isClicked && ((bool)global::UnityEngine.Input.GetMouseButton(0))))
		{
			if (global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS == (bool)isShown)
			{
				global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS = false;
				global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS_pushOut = (bool)isShown;
			}

			// Reverses what dissolve_SF set: other objects shown again, the dissolve component off
			// and the restore component on.
			global::globalvariables.hideOtherObject_Powersupply = false;
			this.dissolve_object_tomahawk.@enabled = false;
			this.enable_object_tomahawk.@enabled = true;
			global::globalvariables.load_SSD_PowerSupply_Object_to_centre = false;
			// The object is moved back one axis at a time to the follow cube's position as last
			// copied in FixedUpdate.
			float followX = (float)this.followthisObject_for_SSD_PS.@x;
			UnityEngine.Vector3 positionX = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
			positionX.@x = (float)followX;
			((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionX;
			float followY = (float)this.followthisObject_for_SSD_PS.@y;
			UnityEngine.Vector3 positionY = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
			positionY.@y = (float)followY;
			((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionY;
			float followZ = (float)this.followthisObject_for_SSD_PS.@z;
			UnityEngine.Vector3 positionZ = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
			positionZ.@z = (float)followZ;
			((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionZ;
			// Raycasts target only layer 27 again, and clearing touchedIcon lets FixedUpdate show
			// the icon again once it is faced.
			this.layerMask_SSD_PS = (object)134217728;
			global::globalvariables.touchedIcon_SSD_PowerSupply = false;
			(this.GetComponent(typeof(global::scriptIcon_On_SSDdrive)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
			(this.GetComponent(typeof(global::ScriptIcon_on_SSD_ENC)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
			(this.GetComponent(typeof(global::comboBox_highlyAccelearated)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
			// Cleared so the next close needs a new press sequence on the close button.
			this.isClicked = false;
			// Turns the Tomahawk to 180 degrees around Y and sets the Camera on this GameObject to
			// an 8-degree field of view.
			this.gameObject_Tomahawk.transform.rotation = (UnityEngine.Quaternion)global::UnityEngine.Quaternion.Euler(0f, 180f, 0f);
			this.camera.fieldOfView = 8f;
			// Restores the SSD_ENC icon to a uniform scale of 0.00035 on each axis; dissolve_SF
			// had set it to zero.
			float scaleX = 0.00035f;
			UnityEngine.Vector3 iconScaleX = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
			iconScaleX.x = (float)scaleX;
			((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleX;
			float scaleY = 0.00035f;
			UnityEngine.Vector3 iconScaleY = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
			iconScaleY.y = (float)scaleY;
			((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleY;
			float scaleZ = 0.00035f;
			UnityEngine.Vector3 iconScaleZ = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
			iconScaleZ.z = (float)scaleZ;
			((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleZ;
		}

	}

	/// <summary>
	/// Same reset as SF_buttonClicked, but with no isClicked or mouse check and without the
	/// rotation and field-of-view reset.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		bool isShown = true;
		if (global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS == (bool)isShown)
		{
			global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS = false;
			global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS_pushOut = (bool)isShown;
		}

		global::globalvariables.hideOtherObject_Powersupply = false;
		this.dissolve_object_tomahawk.@enabled = false;
		this.enable_object_tomahawk.@enabled = true;
		float followX = (float)this.followthisObject_for_SSD_PS.@x;
		UnityEngine.Vector3 positionX = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
		positionX.@x = (float)followX;
		((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionX;
		float followY = (float)this.followthisObject_for_SSD_PS.@y;
		UnityEngine.Vector3 positionY = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
		positionY.@y = (float)followY;
		((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionY;
		float followZ = (float)this.followthisObject_for_SSD_PS.@z;
		UnityEngine.Vector3 positionZ = (UnityEngine.Vector3)((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position;
		positionZ.@z = (float)followZ;
		((UnityEngine.Transform)this.gameObject_SSD_PS.transform).@position = (UnityEngine.Vector3)positionZ;
		this.layerMask_SSD_PS = (object)134217728;
		global::globalvariables.touchedIcon_SSD_PowerSupply = false;
		(this.GetComponent(typeof(global::scriptIcon_On_SSDdrive)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
		(this.GetComponent(typeof(global::ScriptIcon_on_SSD_ENC)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
		(this.GetComponent(typeof(global::comboBox_highlyAccelearated)) as UnityEngine.MonoBehaviour).@enabled = (bool)isShown;
		global::globalvariables.load_SSD_PowerSupply_Object_to_centre = false;
		float scaleX = 0.00035f;
		UnityEngine.Vector3 iconScaleX = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleX.x = (float)scaleX;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleX;
		float scaleY = 0.00035f;
		UnityEngine.Vector3 iconScaleY = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleY.y = (float)scaleY;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleY;
		float scaleZ = 0.00035f;
		UnityEngine.Vector3 iconScaleZ = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleZ.z = (float)scaleZ;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleZ;
	}

	/// <summary>
	/// Turns the Guiscript component on if it is off; enableHD_txt does the same thing.
	/// </summary>
	public virtual void enableSF_txt()
	{
		if (((bool)!this.Guiscript.@enabled))
		{
			this.Guiscript.@enabled = true;
		}

	}

	public virtual void enableHD_txt()
	{
		if (((bool)!this.Guiscript.@enabled))
		{
			this.Guiscript.@enabled = true;
		}

	}

	/// <summary>
	/// Turns Guiscript off if it is on; disableHD_txt behaves the same way.
	/// </summary>
	public virtual void disableSF_txt()
	{
		bool isEnabled = true;
		if (((bool)this.Guiscript.@enabled == (bool)isEnabled))
		{
			this.Guiscript.@enabled = false;
		}

	}

	public virtual void disableHD_txt()
	{
		bool isEnabled = true;
		if (this.Guiscript.@enabled == (bool)isEnabled)
		{
			this.Guiscript.@enabled = false;
		}

	}

	/// <summary>
	/// Runs the facing test, refreshes the follow position and, while the left button is held,
	/// raycasts for the icon.
	/// </summary>
	public virtual void FixedUpdate()
	{
		bool isOn = true;
		// Time.frameCount counts rendered frames, not fixed steps, so the forced collection runs
		// on fixed steps that fall in every 30th rendered frame.
		if (UnityEngine.Time.frameCount % 30 == 0)
		{
			System.GC.Collect();
		}

		// Unit vector pointing from target_SF to SSD_PS_To_LookAt_object.
		UnityEngine.Vector3 lookDirection = (UnityEngine.Vector3)((UnityEngine.Vector3)(this.SSD_PS_To_LookAt_object.transform.position - ((UnityEngine.Component)this.target_SF).transform.position)).normalized;
		// A dot product above 0.98 means target_SF's forward lies within about 11.5 degrees of
		// that direction, since acos 0.98 is about 11.48 degrees; exactly 0.98 counts as not
		// facing.
		if (!(UnityEngine.Vector3.Dot(((UnityEngine.Component)this.target_SF).transform.forward, lookDirection) <= 0.98f))
		{
			// Once the icon has been touched, facing it changes nothing until a close path clears
			// touchedIcon.
			if (!globalvariables.touchedIcon_SSD_PowerSupply)
			{
				this.layerMask_SSD_PS = (object)134217728;
				this.SSD_PS_icon.enabled = (bool)isOn;
				globalvariables.SSD_PowerSupply_icon_facing = (bool)isOn;
			}

		}
		else
		{
			// Not facing: layer 27 is dropped from the raycast mask and the icon is hidden.
			this.layerMask_SSD_PS = (object)(int)- 134217729;
			this.SSD_PS_icon.enabled = false;
			globalvariables.SSD_PowerSupply_icon_facing = false;
		}

		// Keeps the return position for the close paths in step with the follow cube.
		this.followthisObject_for_SSD_PS.@x = (float)((UnityEngine.Transform)this.gameObject_SSD_PS_ToFollow_cube.transform).@position.@x;
		this.followthisObject_for_SSD_PS.@y = (float)((UnityEngine.Transform)this.gameObject_SSD_PS_ToFollow_cube.transform).@position.@y;
		this.followthisObject_for_SSD_PS.@z = (float)((UnityEngine.Transform)this.gameObject_SSD_PS_ToFollow_cube.transform).@position.@z;
		UnityEngine.Ray clickRay;
		// Checked on every fixed step while the left button is held, not only when it is first
		// pressed.
		if (UnityEngine.Input.GetMouseButton(0))
		{
			clickRay = (UnityEngine.Ray)global::UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
			// Casts up to 100 units from the main camera through the mouse position; a hit counts
			// only if the collider's GameObject is tagged "four_tag".
			if (((bool)global::UnityEngine.Physics.Raycast((UnityEngine.Ray)clickRay, out this.hit, 100f, global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(this.layerMask_SSD_PS)) && ((UnityEngine.Component)this.hit.collider).@gameObject.tag == "four_tag"))
			{
				global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS = false;
				globalvariables.touchedIcon_SSD_PowerSupply = (bool)isOn;
				// With touchedIcon now true, the facing branch no longer puts layer 27 back into
				// the mask, so it stays excluded until a close path resets it.
				this.layerMask_SSD_PS = (object)(int)- 134217729;
				(this.GetComponent(typeof(global::scriptIcon_On_SSDdrive)) as UnityEngine.MonoBehaviour).@enabled = false;
				(this.GetComponent(typeof(global::ScriptIcon_on_SSD_ENC)) as UnityEngine.MonoBehaviour).@enabled = false;
				global::globalvariables.SSD_PowerSupply_round_button_clicked = (bool)isOn;
				// Both flags were set just above, so this test holds and the Guiscript text is
				// always turned off here.
				if ((bool)((isOn == (bool)global::globalvariables.touchedIcon_SSD_PowerSupply && !(bool)ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS)))
				{
					this.disableSF_txt();
				}

				// The panel appears only when this coroutine finishes, because it sets
				// popClicked_SSD_PS at its end.
				this.StartCoroutine_Auto(this.dissolve_SF());
			}

		}

	}

	/// <summary>
	/// Timed transition after an icon hit: the icons are hidden at once, the transparency
	/// components are swapped 2 seconds later, and the panel flag follows 2.5 seconds after that.
	/// </summary>
	public virtual System.Collections.IEnumerator dissolve_SF()
	{
		this.SSD_PS_icon.enabled = false;
		this.SSD_ENC_icon.enabled = false;
		// Zero scale on every axis hides the SSD_ENC icon even if something re-enables its
		// renderer.
		int scaleX = 0;
		UnityEngine.Vector3 iconScaleX = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleX.x = (float)scaleX;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleX;
		int scaleY = 0;
		UnityEngine.Vector3 iconScaleY = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleY.y = (float)scaleY;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleY;
		int scaleZ = 0;
		UnityEngine.Vector3 iconScaleZ = (UnityEngine.Vector3)((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale;
		iconScaleZ.z = (float)scaleZ;
		((UnityEngine.Component)this.SSD_ENC_icon).transform.localScale = (UnityEngine.Vector3)iconScaleZ;
		// Two-second pause before the other objects are hidden and the transparency components are
		// swapped.
		yield return new UnityEngine.WaitForSeconds(2f);
		global::globalvariables.hideOtherObject_Powersupply = true;
		this.dissolve_object_tomahawk.@enabled = true;
		this.enable_object_tomahawk.@enabled = false;
		// After a further 2.5 seconds, 4.5 in total since the hit, the panel is shown and the
		// object is flagged to load at the centre.
		yield return new UnityEngine.WaitForSeconds(2.5f);
		global::ScriptIcon_on_SSD_powersupply.popClicked_SSD_PS = true;
		global::globalvariables.SSD_PowerSupply_round_button_clicked = false;
		global::globalvariables.load_SSD_PowerSupply_Object_to_centre = true;
	}

	/// <summary>
	/// Runs only from 75: it steps through 75, 80, ... 115 and then once more to 120, where the
	/// loop ends, and the final subtraction leaves 115; each step waits one frame.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_in()
	{
		if ((bool)((int)this.heightValue == 75))
		{
			while ((bool)((int)this.heightValue <= 115))
			{
				this.heightValue += 5;
				yield return (UnityEngine.Object)null;
			}

			this.heightValue -= 5;
		}

	}

	/// <summary>
	/// Runs only from 80 and climbs one 5-pixel step per frame until the value passes 115, ending
	/// at 120.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_in_new()
	{
		if ((bool)((int)this.heightValue == 80))
		{
			while ((bool)((int)this.heightValue <= 115))
			{
				this.heightValue += 5;
				yield return (UnityEngine.Object)null;
			}

		}

	}

	/// <summary>
	/// Starts only from 115 and lowers in 5-pixel steps while the height is above 80. It stops
	/// at 80.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_out()
	{
		if ((bool)((int)this.heightValue == 115))
		{
			while ((bool)((int)this.heightValue > 80))
			{
				this.heightValue -= 5;
				yield return (UnityEngine.Object)null;
			}

		}

	}

	/// <summary>
	/// Same as AnimateSliderBox_out but starts from 120. It goes 120, 115, and so on down to 80.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_out_new()
	{
		if ((bool)((int)this.heightValue == 120))
		{
			while ((bool)((int)this.heightValue > 80))
			{
				this.heightValue -= 5;
				yield return (UnityEngine.Object)null;
			}

		}

	}

	/// <summary>
	/// Sets heightValue to 115, the raised position from which AnimateSliderBox_out can start.
	/// </summary>
	public virtual void Main()
	{
		this.heightValue = 115;
	}

}
