/*
 * Provides on-screen zoom, turn and reset controls for a camera and a rotatable object. OnGUI
 * draws a bottom toolbar and stores whether each repeat button is held in bool fields. Update runs
 * separately and reads those flags each frame to step the camera's field of view, keep target
 * inside the main camera's view and spin objectToRotate. Start must run first, because it records
 * the camera's and object's starting pose and field of view, which Reset writes back. Zooming also
 * starts the AnimateBox coroutine on the slider_25_HardDrive_menu component of
 * ObjectisMainCamera1.
 */
using UnityEngine;

[System.Serializable]
public class CameraZoom_HardDrive : MonoBehaviour
{
	private bool moveIn = false;
	private bool moveOut = false;
	public Texture icon_2;
	public GUIContent content_button_plus1;//uma variavel do tipo GUIcontent publica
	public GUIStyle style_button_plus1;// uma variavel estilo publica
	public GUIContent content_button_minus1;//uma variavel do tipo GUIcontent publica
	public GUIStyle style_button_minus1;// uma variavel estilo publica
	public GUIStyle style_button1;
	/// <summary>
	/// These flags hold each zoom button's state from the latest OnGUI pass, and Update reads them,
	/// so zoom acts once per frame rather than once per GUI event.
	/// </summary>
	private bool movePlus2 = false;
	private bool moveMinus2 = false;
	public Transform target;
	public float speed = 30;
	private bool rotLeft2 = false;
	private bool rotRight2 = false;
	public GUIContent content_button_rotation_left1;
	public GUIStyle style_button_rotation_left1;
	public GUIContent content_button_rotation_right1;
	public GUIStyle style_button_rotation_right1;
	public GUIContent content_button_reset;
	public GUIStyle style_button_reset;
	/// <summary>
	/// The rotation buttons turn this object, and Reset restores it from startPos1 and startRot1.
	/// </summary>
	public Transform objectToRotate;
	public Vector3 startPos;
	public Quaternion startRot;
	public float startFieldOfView;
	public Vector3 startPos1;
	public Quaternion startRot1;
	public GameObject ObjectisMainCamera1;
	
	
	public void  Start ()
	{
		// Start needs objectToRotate assigned and a Camera on this GameObject, or these reads
		// throw; the captured values are what Reset restores.
		startPos = transform.position;
		startRot = transform.rotation;
		startPos1 = objectToRotate.transform.position;
		startRot1 = objectToRotate.transform.rotation;
		startFieldOfView = camera.fieldOfView;
	}

	public void  OnGUI ()
	{	
		GUI.contentColor = Color.white;
		GUI.backgroundColor = Color.grey;//Cor de fundo dos botoes_2
		
		// The box begins 55 pixels above the bottom edge and is 95 high, so only its top 55 pixels
		// are on screen, and every button below sits inside that strip.
		Rect rect1 = new Rect(0, Screen.height - 55 ,572,95); 
		float atpha1 = 0;
		// Alpha 0 hides the box's tinted background, while icon_2, drawn with contentColor, stays
		// visible.
		Color cor1 = GUI.backgroundColor;
		cor1.a = atpha1;
		GUI.backgroundColor = cor1;
		GUI.Box(rect1, icon_2);
		///set atpha a 255
		int atpha2 = 1;
		// Alpha returns to 1, full opacity in Unity's 0 to 1 color range, so the buttons draw on a
		// solid grey background.
		Color cor2 = GUI.backgroundColor;
		cor2.a = atpha2;
		GUI.backgroundColor = cor2;
		
		// RepeatButton returns true while the button is pressed, so each flag stays true across
		// frames while held and turns false on release.
		movePlus2 = GUI.RepeatButton(new Rect(10, Screen.height - 38, 30, 30), content_button_plus1, style_button_plus1); //Mover Camara tambem
		moveMinus2 = GUI.RepeatButton(new Rect(60, Screen.height - 38, 30, 30), content_button_minus1, style_button_minus1); //Mover camara
		rotLeft2 = GUI.RepeatButton(new Rect(130, Screen.height - 38, 30, 30), content_button_rotation_left1, style_button_rotation_left1);
		rotRight2 = GUI.RepeatButton(new Rect(180, Screen.height - 38, 30, 30), content_button_rotation_right1, style_button_rotation_right1);
		// As a RepeatButton, reset reapplies the same saved values on every GUI pass while held,
		// and it sets globalvariables.Re_Set without clearing it here.
		if(GUI.RepeatButton(new Rect(240, Screen.height - 40, 35, 35), content_button_reset, style_button_reset))
		{ 
			globalvariables.Re_Set = true;	
			transform.position = startPos;	
			transform.rotation = startRot;	
			camera.fieldOfView = startFieldOfView;		
			objectToRotate.transform.position = startPos1;
			objectToRotate.transform.rotation = startRot1;	
		}
		
	}

	public void  Update ()
	{
		// The z gap between target and main camera serves as the depth for ViewportToWorldPoint,
		// giving world x and y of the view edges at that depth: viewport (0,0) is bottom-left,
		// (1,0) bottom-right and (0,1) top-left.
		float distance = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance)).x;
		float rightBorder = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance)).x;
		float topBorder = (target.transform.position - Camera.main.transform.position).z;
		float upBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder)).y;
		float downBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder)).y;
		
		
		
		// These borders come from Camera.main before this frame's field-of-view step, so the
		// clamps below use the extents of the previous step.
		float distance1 = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance1)).x;
		float rightBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance1)).x;
		float topBorder1 = (target.transform.position - Camera.main.transform.position).z;
		float upBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder1)).y;
		float downBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder1)).y;
		
		// Each held frame starts a fresh AnimateBox coroutine, which needs that component on
		// ObjectisMainCamera1; the field of view then grows by 0.1 while below 21.1, so 21.05
		// becomes 21.15 and stops.
		if(moveMinus2)
		{
			(ObjectisMainCamera1.GetComponent("slider_25_HardDrive_menu") as slider_25_HardDrive_menu).StartCoroutine((ObjectisMainCamera1.GetComponent("slider_25_HardDrive_menu") as slider_25_HardDrive_menu).AnimateBox());
			
			if(camera.fieldOfView < 21.1f)
				{
				camera.fieldOfView += 0.1f;
				// Clamping x and then y pulls the target back inside the view rectangle at its
				// depth.
				var xx = Mathf.Clamp(target.transform.position.x, leftBorder1, rightBorder1);
				Vector3 posX = target.transform.position;
				posX.x = xx;
				target.transform.position = posX;
				var yy = Mathf.Clamp(target.transform.position.y, downBorder1, upBorder1);
				Vector3 posY = target.transform.position;
				posY.y = yy;
				target.transform.position = posY;
				}
			
		}
		
		// The field of view shrinks by 0.1 while above 3, so 3.05 ends at 2.95; the step ignores
		// Time.deltaTime, so the zoom rate follows the frame rate.
		if(movePlus2)
		{
			(ObjectisMainCamera1.GetComponent("slider_25_HardDrive_menu") as slider_25_HardDrive_menu).StartCoroutine((ObjectisMainCamera1.GetComponent("slider_25_HardDrive_menu") as slider_25_HardDrive_menu).AnimateBox());
			if(camera.fieldOfView > 3)
				{
				camera.fieldOfView -= 0.1f;
				var xx = Mathf.Clamp(target.transform.position.x, leftBorder1, rightBorder1);
				Vector3 posX = target.transform.position;
				posX.x = xx;
				target.transform.position = posX;
				var yy = Mathf.Clamp(target.transform.position.y, downBorder1, upBorder1);
				Vector3 posY = target.transform.position;
				posY.y = yy;
				target.transform.position = posY;
				}	
		}
		
		// The turn buttons spin objectToRotate at speed degrees per second, the opposite ways.
		if(rotLeft2)
		{
			// At the default speed of 30 and 60 frames per second, each held frame turns the
			// object 0.5 degrees.
			objectToRotate.transform.Rotate(Vector3.up, speed * Time.deltaTime);
		}
		if(rotRight2)
		{
			objectToRotate.transform.Rotate(Vector3.down, speed * Time.deltaTime);
		}
	}

	// Main function
	public void Main () {	}

}
