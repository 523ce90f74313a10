/*
 * Provides zoom and reset controls for a camera on a bottom toolbar whose box uses style_1. OnGUI
 * stores whether the zoom buttons are held. Update reads these flags each frame to step the
 * camera's field of view between limits of 5 and 21.1, keep target inside the main camera's view
 * and start AnimateBox on the Slider_Sf_controller_menu component of ObjectisMainCamera2. Start
 * captures the pose and field of view that Reset restores.
 */
using UnityEngine;

[System.Serializable]
public class CameraZoom_SF_controller : MonoBehaviour
{
	private bool moveIn = false;
	private bool moveOut = false;
	public Texture icon_1;
	public GUIStyle style_1;
	public GUIContent content_button_plus2;//uma variavel do tipo GUIcontent publica
	public GUIStyle style_button_plus2;// uma variavel estilo publica
	public GUIContent content_button_minus2;//uma variavel do tipo GUIcontent publica
	public GUIStyle style_button_minus2;// uma variavel estilo publica
	private bool movePlus = false;
	private bool moveMinus = false;		
	public Transform target;
	public GUIContent content_button_reset2;
	public GUIStyle style_button_reset2;
	public Vector3 startPos;
	public Quaternion startRot;
	public float startFieldOfView;
	public GameObject ObjectisMainCamera2;
	
	/// <summary>
	/// Start needs a Camera on this GameObject; the recorded values are what the reset button
	/// writes back.
	/// </summary>
	public void  Start ()
	{
		startPos = transform.position;
		startRot = transform.rotation;
		startFieldOfView = camera.fieldOfView;
	}

	public void  OnGUI ()
	{	
		GUI.contentColor = Color.white;
		GUI.backgroundColor = Color.grey;//Cor de fundo dos botoes_2
		
		Rect rect1 = new Rect(0, Screen.height - 55 ,572,95); 
		// Assigning GUI.skin.box replaces the box style in the skin in use, so later GUI.Box calls
		// under that skin also draw with style_1.
		GUI.skin.box = style_1; //Escolher o estilo da caixa de texto 
		GUI.Box(rect1, icon_1);
		
		movePlus = GUI.RepeatButton(new Rect(10, Screen.height - 38, 30, 30), content_button_plus2, style_button_plus2); //Mover Camara tambem
		moveMinus = GUI.RepeatButton(new Rect(60, Screen.height - 38, 30, 30), content_button_minus2, style_button_minus2); //Mover camara
		// As a RepeatButton, reset reapplies the saved values on each GUI pass while held and
		// leaves globalvariables.Re_Set set.
		if(GUI.RepeatButton(new Rect(240, Screen.height - 40, 35, 35), content_button_reset2, style_button_reset2))
		{ 
			globalvariables.Re_Set = true;	
			transform.position = startPos;	
			transform.rotation = startRot;	
			camera.fieldOfView = startFieldOfView;			
		}		
	}

	public void  Update ()
	{
		float distance = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance)).x;
		float rightBorder = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance)).x;
		float topBorder = (target.transform.position - Camera.main.transform.position).z;
		float upBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder)).y;
		float downBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder)).y;
		
		
		
		// These borders are measured before this frame's zoom step, at the depth given by the z
		// gap between target and main camera.
		float distance1 = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance1)).x;
		float rightBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance1)).x;
		float topBorder1 = (target.transform.position - Camera.main.transform.position).z;
		float upBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder1)).y;
		float downBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder1)).y;
		
		
		// Each held frame starts a fresh AnimateBox coroutine, which needs that component on
		// ObjectisMainCamera2; the field of view then grows by 0.1 while below 21.1, so 21.05 ends
		// at 21.15.
		if(moveMinus)
		{
			(ObjectisMainCamera2.GetComponent("Slider_Sf_controller_menu") as Slider_Sf_controller_menu).StartCoroutine((ObjectisMainCamera2.GetComponent("Slider_Sf_controller_menu") as Slider_Sf_controller_menu).AnimateBox());
			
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
		
		// Zooming in stops at a lower limit of 5 here, so 5.05 steps to 4.95 and then holds.
		if(movePlus)
		{
			(ObjectisMainCamera2.GetComponent("Slider_Sf_controller_menu") as Slider_Sf_controller_menu).StartCoroutine((ObjectisMainCamera2.GetComponent("Slider_Sf_controller_menu") as Slider_Sf_controller_menu).AnimateBox());
			if(camera.fieldOfView > 5)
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
		
	}

	// Main function
	public void Main () {	}

}
