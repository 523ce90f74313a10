/*
 * Shows a clickable 3D icon for the enclosure communications card only while target_SF faces it,
 * and drives the panel that explains the card. FixedUpdate checks facing, tracks the follow cube
 * and raycasts mouse presses. A hit on a "three_tag" collider starts dissolve_SF, which after 4.5
 * seconds sets popClicked_SSD_ENC so that OnGUI draws the sliding text panel. The close button
 * runs SF_buttonClicked. home_buttonClicked does the same restore without the mouse check, moving
 * gameObject_SSD_ENC back to the followed position and re-enabling sibling scripts. State passes
 * through the static flags here and fields of globalvariables, so other scripts read and set the
 * same values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ScriptIcon_on_SSD_ENC : MonoBehaviour
{
	/// <summary>
	/// Filled by the raycast in FixedUpdate and read only for the tag of its collider.
	/// </summary>
	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_SSD_ENC;
	public GameObject gameObject_Tomahawk;
	public GameObject gameObject_SSD_ENC_ToFollow_cube;
	/// <summary>
	/// Copy of the follow cube's world position, refreshed on each FixedUpdate; both restore
	/// methods move gameObject_SSD_ENC to it.
	/// </summary>
	public Vector3 followthisObject_for_SSD_ENC;
	/// <summary>
	/// Raycast layer mask kept boxed as an object and unboxed with UnboxInt32 at the raycast. It
	/// holds either 67108864 (1 &lt;&lt; 26, layer 26 only) or -67108865 (its complement, every
	/// layer but 26).
	/// </summary>
	private object layerMask_SSD_ENC;
	public GameObject SSD_ENC_To_LookAt_object;
	/// <summary>
	/// Static, so a single flag is shared by all instances and other scripts; while true, OnGUI
	/// draws the panel.
	/// </summary>
	[NonSerialized]
	public static bool popClicked_SSD_ENC;
	
	/// <summary>
	/// Set to true by either restore method, but only when it clears a set popClicked_SSD_ENC.
	/// </summary>
	[NonSerialized]
	public static bool popClicked_SSD_ENC_pushOut;
	public int MyBoxDownFinal_SF;
	
	public float MyBoxDownFinal_HD;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
	public Renderer SSD_ENC_icon;
	public Renderer SSD_PS_icon;
	public Rect windowRect1_SSD_ENC;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	/// <summary>
	/// Boxed int that Start sets to half the width left beside a 640-pixel box, for example (1920 -
	/// 640) / 2 = 640; it is converted back to float for windowRect1_SSD_ENC.
	/// </summary>
	public object divide_cross_SF;
	private float increment;
	
	public float speed;
	
	public int count;
	/// <summary>
	/// Set after each close-button press. SF_buttonClicked acts only when this is already true, so
	/// the first press event only arms it and the restore runs on a later event while the button is
	/// still held.
	/// </summary>
	private bool isClicked;
	
	/// <summary>
	/// Pixels the bottom panel rises above the screen edge; the slide coroutines move it in steps
	/// of 5 between 80 and 115 or 120.
	/// </summary>
	public int heightValue;
	
	public Rect popTxt_SF_closeButton;
	
	[NonSerialized]
	public static bool ccTxtBoxUpDown;
	
	/// <summary>
	/// Size of the collapse button. It and butWidth1/butHeight1 swap between 55x60 and 0x0, so only
	/// one of the two stacked buttons can be hit at a time.
	/// </summary>
	public int butWidth;
	
	public int butHeight;
	public int butWidth1;
	public int butHeight1;
	public Transform Target;
	public Transform ObjectToRotateBack;
	
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	[NonSerialized]
	public static bool rotation_on;
	public Transparency_All_Tomahawk dissolve_object_tomahawk;
	public Transparency_All_off_Tomahawk enable_object_tomahawk;
	public MyGUI_Tomahawk Guiscript;
	public Transform target_SF;
	/// <summary>
	/// heightValue is not set here, so it starts at 0; Main sets it to 115.
	/// </summary>
	public ScriptIcon_on_SSD_ENC()
	{
		this.MyBoxDownFinal_SF = 1020;
		this.MyBoxDownFinal_HD = 1020f;
		this.speed = 0.05f;
		this.count = 1;
		this.butWidth = 55;
		this.butHeight = 60;
	}
	
	static ScriptIcon_on_SSD_ENC()
	{
	}
	/// <summary>
	/// Builds windowRect1_SSD_ENC and two label styles, loading the tahoma font from Resources for
	/// each. Both styles are white at size 16; the header is bold and the body normal.
	/// </summary>
	public virtual void Start()
	{
		this.gameObject2 = base.gameObject;
		int num = 640;
		int width = Screen.width;
		int num2 = width - num;
		this.divide_cross_SF = num2 / 2;
		this.windowRect1_SSD_ENC = new Rect(System.Convert.ToSingle(this.divide_cross_SF), (float)this.MyBoxDownFinal_SF, (float)Screen.width, 180f);
		this.cctextstyle_header = new GUIStyle();
		Font source = (Font)Resources.Load("tahoma", typeof(Font));
		this.cctextstyle_header.font = source;
		this.cctextstyle_header.fontSize = 16;
		this.cctextstyle_header.alignment = TextAnchor.UpperLeft;
		this.cctextstyle_header.fontStyle = FontStyle.Bold;
		this.cctextstyle_header.normal.textColor = Color.white;
		this.cctextstyle = new GUIStyle();
		Font source2 = (Font)Resources.Load("tahoma", typeof(Font));
		this.cctextstyle.font = source2;
		this.cctextstyle.fontSize = 16;
		this.cctextstyle.alignment = TextAnchor.UpperLeft;
		this.cctextstyle.fontStyle = FontStyle.Normal;
		this.cctextstyle.normal.textColor = Color.white;
	}
	/// <summary>
	/// Runs for every GUI event, so everything inside repeats several times per frame while
	/// popClicked_SSD_ENC is set.
	/// </summary>
	public virtual void OnGUI()
	{
		if ((ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC))
		{
			// A new coroutine starts on each GUI event, but each one ends at once unless
			// heightValue is exactly 75.
			StartCoroutine(this.AnimateSliderBox_in());
			// The panel's top sits heightValue pixels above the bottom edge. At 80, only the top
			// 80 of its 115 pixels are on screen, and raising the value slides it up.
			GUILayout.BeginArea(new Rect(5f, (float)(Screen.height - this.heightValue), (float)(Screen.width - 10), 115f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35f, -1f, (float)(Screen.width - 10), 115f), "Enclosure Communications Card", this.cctextstyle_header);
			GUI.Label(new Rect(35f, 22f, (float)(Screen.width - 10), 115f), "Dual-redundant enclosure communications cards provide SAS controller communication to drives.", this.cctextstyle);
			int num = 0;
			Color backgroundColor = GUI.backgroundColor;
			float num2;
			Color color;
			// Zero alpha makes the close button's background invisible, so only its texture shows.
			backgroundColor.a = num2 = (float)num;
			Color color2;
			GUI.backgroundColor = color2 = backgroundColor;
			this.popTxt_SF_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton returns true on every event while it is held, which is what lets the
			// isClicked check in SF_buttonClicked pass on a later event.
			if (GUI.RepeatButton(this.popTxt_SF_closeButton, new GUIContent(this.popTxtBG_cross, "Click to close the text")))
			{
				this.SF_buttonClicked();
				this.isClicked = true;
			}
			if (this.popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				// Hover feedback: tex2 is drawn beside the close button while the mouse is over
				// its rectangle.
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), this.tex2, ScaleMode.StretchToFill, true, 10f);
			}
			int num3 = 1;
			Color backgroundColor2 = GUI.backgroundColor;
			float num4;
			Color color3;
			// Restores full alpha before the toggle buttons are drawn.
			backgroundColor2.a = num4 = (float)num3;
			Color color4;
			GUI.backgroundColor = color4 = backgroundColor2;
			// Collapse button: slides the panel down to 80, then hides itself by shrinking to zero
			// size and shows the expand button in the same spot.
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox))
			{
				StartCoroutine(this.AnimateSliderBox_out());
				// 120 is where AnimateSliderBox_in_new stops, so a panel raised by that path needs
				// the _new out animation.
				if ((this.heightValue == 120))
				{
					StartCoroutine(this.AnimateSliderBox_out_new());
				}
				this.butWidth = 0;
				this.butHeight = 0;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox);
				this.butWidth1 = 55;
				this.butHeight1 = 60;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox);
			}
			// Expand button: slides the panel from 80 up to 120 and swaps the two buttons back.
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox))
			{
				StartCoroutine(this.AnimateSliderBox_in_new());
				this.butWidth = 55;
				this.butHeight = 60;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth, (float)this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox);
				this.butWidth1 = 0;
				this.butHeight1 = 0;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)this.butWidth1, (float)this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}
	/// <summary>
	/// Close-button restore, gated on isClicked and a held left mouse button. It also resets the
	/// camera field of view and the tomahawk rotation, then sets the power-supply icon back to
	/// scale 0.00035 after dissolve_SF shrank it to zero.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		if ((this.isClicked && Input.GetMouseButton(0)))
		{
			if ((ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC))
			{
				ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC = false;
				ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC_pushOut = true;
			}
			globalvariables.hideOtherObject_ENC_Toma = false;
			this.dissolve_object_tomahawk.enabled = false;
			this.enable_object_tomahawk.enabled = true;
			globalvariables.load_SSD_ENC_Object_to_centre = false;
			// Position is copied one axis at a time; the net effect is position =
			// followthisObject_for_SSD_ENC.
			float x = this.followthisObject_for_SSD_ENC.x;
			Vector3 position = this.gameObject_SSD_ENC.transform.position;
			float x2;
			Vector3 position2;
			float y;
			Vector3 position3;
			float x3;
			Vector3 localScale2;
			float y2;
			Vector3 localScale3;
			float z2;
			Vector3 localScale4;
			float num;
			position.x = num = x;
			Vector3 position4;
			this.gameObject_SSD_ENC.transform.position = position4 = position;
			x2 = this.followthisObject_for_SSD_ENC.y;
			position2 = this.gameObject_SSD_ENC.transform.position;
			float num2;
			position2.y = num2 = x2;
			Vector3 position5;
			this.gameObject_SSD_ENC.transform.position = position5 = position2;
			y = this.followthisObject_for_SSD_ENC.z;
			position3 = this.gameObject_SSD_ENC.transform.position;
			float num3;
			position3.z = num3 = y;
			Vector3 position6;
			this.gameObject_SSD_ENC.transform.position = position6 = position3;
			// Mask returns to layer 26 only and touchedIcon is cleared, so FixedUpdate can show
			// the icon again once it is faced.
			int num5 = 67108864;
			this.layerMask_SSD_ENC = num5;
			globalvariables.touchedIcon_SSD_ENC = false;
			((scriptIcon_On_SSDdrive)base.GetComponent(typeof(scriptIcon_On_SSDdrive))).enabled = true;
			((ScriptIcon_on_SSD_powersupply)base.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).enabled = true;
			((comboBox_highlyAccelearated)base.GetComponent(typeof(comboBox_highlyAccelearated))).enabled = true;
			this.isClicked = false;
			base.camera.fieldOfView = 8f;
			this.gameObject_Tomahawk.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
			x3 = 0.00035f;
			localScale2 = this.SSD_PS_icon.transform.localScale;
			float num6;
			localScale2.x = num6 = x3;
			Vector3 localScale5;
			this.SSD_PS_icon.transform.localScale = localScale5 = localScale2;
			y2 = 0.00035f;
			localScale3 = this.SSD_PS_icon.transform.localScale;
			float num7;
			localScale3.y = num7 = y2;
			Vector3 localScale6;
			this.SSD_PS_icon.transform.localScale = localScale6 = localScale3;
			z2 = 0.00035f;
			localScale4 = this.SSD_PS_icon.transform.localScale;
			float num8;
			localScale4.z = num8 = z2;
			Vector3 localScale7;
			this.SSD_PS_icon.transform.localScale = localScale7 = localScale4;
		}
	}
	/// <summary>
	/// Same restore as SF_buttonClicked, but without the isClicked and mouse checks and without
	/// changing the camera field of view or the tomahawk rotation.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if ((ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC))
		{
			ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC = false;
			ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC_pushOut = true;
		}
		globalvariables.hideOtherObject_ENC_Toma = false;
		this.dissolve_object_tomahawk.enabled = false;
		this.enable_object_tomahawk.enabled = true;
		float x = this.followthisObject_for_SSD_ENC.x;
		Vector3 position = this.gameObject_SSD_ENC.transform.position;
		float x2;
		Vector3 position2;
		float y;
		Vector3 position3;
		float x3;
		Vector3 localScale2;
		float y2;
		Vector3 localScale3;
		float z2;
		Vector3 localScale4;
		float num;
		position.x = num = x;
		Vector3 position4;
		this.gameObject_SSD_ENC.transform.position = position4 = position;
		x2 = this.followthisObject_for_SSD_ENC.y;
		position2 = this.gameObject_SSD_ENC.transform.position;
		float num2;
		position2.y = num2 = x2;
		Vector3 position5;
		this.gameObject_SSD_ENC.transform.position = position5 = position2;
		y = this.followthisObject_for_SSD_ENC.z;
		position3 = this.gameObject_SSD_ENC.transform.position;
		float num3;
		position3.z = num3 = y;
		Vector3 position6;
		this.gameObject_SSD_ENC.transform.position = position6 = position3;
		int num5 = 67108864;
		this.layerMask_SSD_ENC = num5;
		globalvariables.touchedIcon_SSD_ENC = false;
		((scriptIcon_On_SSDdrive)base.GetComponent(typeof(scriptIcon_On_SSDdrive))).enabled = true;
		((ScriptIcon_on_SSD_powersupply)base.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).enabled = true;
		((comboBox_highlyAccelearated)base.GetComponent(typeof(comboBox_highlyAccelearated))).enabled = true;
		globalvariables.load_SSD_ENC_Object_to_centre = false;
		x3 = 0.00035f;
		localScale2 = this.SSD_PS_icon.transform.localScale;
		float num6;
		localScale2.x = num6 = x3;
		Vector3 localScale5;
		this.SSD_PS_icon.transform.localScale = localScale5 = localScale2;
		y2 = 0.00035f;
		localScale3 = this.SSD_PS_icon.transform.localScale;
		float num7;
		localScale3.y = num7 = y2;
		Vector3 localScale6;
		this.SSD_PS_icon.transform.localScale = localScale6 = localScale3;
		z2 = 0.00035f;
		localScale4 = this.SSD_PS_icon.transform.localScale;
		float num8;
		localScale4.z = num8 = z2;
		Vector3 localScale7;
		this.SSD_PS_icon.transform.localScale = localScale7 = localScale4;
	}
	/// <summary>
	/// The SF and HD variants have identical bodies; each turns Guiscript on only if it is off.
	/// </summary>
	public virtual void enableSF_txt()
	{
		if (!this.Guiscript.enabled)
		{
			this.Guiscript.enabled = true;
		}
	}
	public virtual void enableHD_txt()
	{
		if (!this.Guiscript.enabled)
		{
			this.Guiscript.enabled = true;
		}
	}
	/// <summary>
	/// The SF and HD variants are identical; each turns Guiscript off only if it is on.
	/// </summary>
	public virtual void disableSF_txt()
	{
		bool flag2 = (this.Guiscript.enabled);
		if (flag2)
		{
			this.Guiscript.enabled = false;
		}
	}
	public virtual void disableHD_txt()
	{
		bool flag2 = (this.Guiscript.enabled);
		if (flag2)
		{
			this.Guiscript.enabled = false;
		}
	}
	public virtual void FixedUpdate()
	{
		if ((ScriptIcon_on_SSD_ENC.rotation_on))
		{
		}
		// Time.frameCount counts rendered frames, while FixedUpdate can run zero or several times
		// per frame. So in a frame that is a multiple of 30, this collection may run more than
		// once or not at all.
		if (((Time.frameCount % 30) == 0))
		{
			GC.Collect();
		}
		// Unit vector from target_SF to the look-at object. A dot product above 0.98 with
		// target_SF's forward means the object lies within about 11.5 degrees of straight ahead.
		Vector3 normalized = (this.SSD_ENC_To_LookAt_object.transform.position - this.target_SF.transform.position).normalized;
		bool flag2 = (Vector3.Dot(this.target_SF.transform.forward, normalized) <= 0.98f);
		if (!flag2)
		{
			// Once the icon has been touched, facing it again changes nothing until a restore
			// clears touchedIcon_SSD_ENC.
			if (!globalvariables.touchedIcon_SSD_ENC)
			{
				int num = 67108864;
				this.layerMask_SSD_ENC = num;
				this.SSD_ENC_icon.enabled = true;
				globalvariables.SSD_ENC_icon_facing = true;
			}
		}
		else
		{
			// Not facing: the raycast ignores layer 26 and the icon is hidden.
			int layerMask = -67108865;
			this.layerMask_SSD_ENC = layerMask;
			this.SSD_ENC_icon.enabled = false;
			globalvariables.SSD_ENC_icon_facing = false;
		}
		this.followthisObject_for_SSD_ENC.x = this.gameObject_SSD_ENC_ToFollow_cube.transform.position.x;
		this.followthisObject_for_SSD_ENC.y = this.gameObject_SSD_ENC_ToFollow_cube.transform.position.y;
		this.followthisObject_for_SSD_ENC.z = this.gameObject_SSD_ENC_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Only hits within 100 units on the masked layers count, and only when the collider is
			// tagged "three_tag".
			if (((Physics.Raycast(ray, out this.hit, 100f, Boo.Lang.Runtime.RuntimeServices.UnboxInt32(this.layerMask_SSD_ENC)) && (this.hit.collider.gameObject.tag == "three_tag"))))
			{
				globalvariables.touchedIcon_SSD_ENC = true;
				bool flag4 = false;
				ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC = flag4;
				// Leaving out layer 26 stops further presses from triggering again while the
				// dissolve runs.
				int num2 = -67108865;
				this.layerMask_SSD_ENC = num2;
				((scriptIcon_On_SSDdrive)base.GetComponent(typeof(scriptIcon_On_SSDdrive))).enabled = false;
				((ScriptIcon_on_SSD_powersupply)base.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).enabled = false;
				globalvariables.SSD_ENC_round_button_clicked = true;
				// Both conditions were just set, so this always calls disableSF_txt.
				if (((globalvariables.touchedIcon_SSD_ENC) && !ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC))
				{
					this.disableSF_txt();
				}
				this.StartCoroutine(this.dissolve_SF());
			}
		}
	}
	/// <summary>
	/// Hides both icons and shrinks the power-supply icon to zero scale, then waits 2 s. It then
	/// sets hideOtherObject_ENC_Toma and swaps the tomahawk components. After 2.5 s more (4.5 s
	/// after the hit) it raises popClicked_SSD_ENC so OnGUI shows the panel, and sets
	/// load_SSD_ENC_Object_to_centre.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		this.SSD_ENC_icon.enabled = false;
		this.SSD_PS_icon.enabled = false;
		float a = 0f;
		Vector3 localScale;
		Vector3 expr_2C = localScale = this.SSD_PS_icon.transform.localScale;
		float num;
		expr_2C.x = num = a;
		Vector3 vector;
		this.SSD_PS_icon.transform.localScale = vector = expr_2C;
		float y = 0f;
		Vector3 localScale2;
		Vector3 expr_51 = localScale2 = this.SSD_PS_icon.transform.localScale;
		float num2;
		expr_51.y = num2 = y;
		Vector3 vector2;
		this.SSD_PS_icon.transform.localScale = vector2 = expr_51;
		float z = 0f;
		Vector3 localScale3;
		Vector3 expr_76 = localScale3 = this.SSD_PS_icon.transform.localScale;
		float y2;
		expr_76.z = y2 = z;
		Vector3 vector3;
		this.SSD_PS_icon.transform.localScale = vector3 = expr_76;
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_ENC_Toma = true;
		this.dissolve_object_tomahawk.enabled = true;
		this.enable_object_tomahawk.enabled = false;
		yield return new WaitForSeconds(2.5f);
		ScriptIcon_on_SSD_ENC.popClicked_SSD_ENC = true;
		globalvariables.SSD_ENC_round_button_clicked = false;
		bool flag2 = true;
		globalvariables.load_SSD_ENC_Object_to_centre = flag2;
	}
	/// <summary>
	/// Runs only from exactly 75. The loop adds 5 per frame up to and including 115, which reaches
	/// 120, and the final step brings it back to 115.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in()
	{
		if (this.heightValue == 75)
		{
			while (this.heightValue <= 115)
			{
				this.heightValue += 5;
				yield return null;
			}
			this.heightValue -= 5;
		}
	}
	/// <summary>
	/// Runs only from exactly 80 and climbs 5 per frame to 120 with no step back, so
	/// AnimateSliderBox_out_new is the one that lowers it from there.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in_new()
	{
		if (this.heightValue == 80)
		{
			while (this.heightValue <= 115)
			{
				this.heightValue += 5;
				yield return null;
			}
		}
	}
	/// <summary>
	/// Runs only from exactly 115, the height left by AnimateSliderBox_in.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out()
	{
		if (this.heightValue == 115)
		{
			// Steps of 5 from 115 finish at 80, where AnimateSliderBox_in_new starts.
			while (this.heightValue > 80)
			{
				this.heightValue -= 5;
				yield return null;
			}
		}
	}
	/// <summary>
	/// Runs only from exactly 120, logs that value, then drops 5 per frame to 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		if (this.heightValue == 120)
		{
			MonoBehaviour.print("heightValue + Screen.height :" + this.heightValue);
			while (this.heightValue > 80)
			{
				this.heightValue -= 5;
				yield return null;
			}
		}
	}
	/// <summary>
	/// Sets the raised height that AnimateSliderBox_out starts from.
	/// </summary>
	public virtual void Main()
	{
		this.heightValue = 115;
	}
}
