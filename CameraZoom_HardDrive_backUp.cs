/*
 * Provides zoom, four pan buttons and a text Reset button, drawn at absolute pixel coordinates.
 * OnGUI records which repeat buttons are held in bool fields. Update reads those flags each frame
 * and either steps the field of view by 0.1 or shifts the main camera by 0.1 world units. It then
 * clamps target inside the main camera's view at the target's depth. Start records the camera's
 * starting pose and field of view, which Reset restores.
 */
using UnityEngine;

[System.Serializable]
public class CameraZoom_HardDrive_backUp : MonoBehaviour
{
	private bool moveIn = false;
	private bool moveOut = false;

	public Texture2D imagePlus; //imagem do boato mais
	public Texture2D imageMinus; // imagem do boato menos
	public Texture2D imageLeft1; // imagem do boato esquerda
	public Texture2D imageRight1;// imagem do boato Direita
	public Texture2D imageUp1;// imagem do boato cima
	public Texture2D imageDown1;// imagem do boato baixo
	/// <summary>
	/// These flags hold each button's state from the latest OnGUI pass, and Update reads them once
	/// per frame.
	/// </summary>
	private bool movePlus = false;
	private bool moveMinus= false;
	private bool moveLeft1 = false;
	private bool moveRight1 = false;
	private bool moveUp1 = false;
	private bool moveDown1 = false;
		
	public Transform target;
	

	
	/// <summary>
	/// These fields are public, so the inspector shows them, but Start overwrites them with this
	/// object's pose and its camera's field of view.
	/// </summary>
	public Vector3 startPos;
	public Quaternion startRot;
	public float startFieldOfView;

	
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
		
		
		// Positions are absolute pixels from the top-left and do not follow Screen.height, so the
		// lowest button, down, spans y 774 to 799.
		moveMinus = GUI.RepeatButton(new Rect(415, 750, 50, 25), imageMinus); //Mover camara
		movePlus = GUI.RepeatButton(new Rect(365, 750, 50, 25), imagePlus); //Mover Camara tambem
		
		moveLeft1 = GUI.RepeatButton(new Rect(480, 750, 50, 25), imageLeft1);
		moveRight1 = GUI.RepeatButton(new Rect(530, 750, 50, 25), imageRight1);
		// The up and down buttons sit 24 pixels above and below the left-right row, at x 505,
		// straddling the seam where the left and right buttons meet at x 530.
		moveUp1 = GUI.RepeatButton(new Rect(505, 726, 50, 25), imageUp1);
		moveDown1 = GUI.RepeatButton(new Rect(505, 774, 50, 25), imageDown1);
		
		// While held, reset reapplies the saved pose on each GUI pass and sets
		// globalvariables.Re_Set, which is not cleared here.
		if(GUI.RepeatButton(new Rect(700, 750, 50, 25), "Reset"))
		{ 
			globalvariables.Re_Set = true;	
			transform.position = startPos;	
			transform.rotation = startRot;	
			camera.fieldOfView = startFieldOfView;			
		}
	}

	public void  Update ()
	{
		// The z gap from the main camera to target is the depth for ViewportToWorldPoint, which
		// gives the world x of the left and right view edges; the unsuffixed borders guard panning
		// and the 1-suffixed ones clamp during zoom.
		float distance = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance)).x;
		float rightBorder = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance)).x;
		// topBorder repeats the same z gap and serves as the depth for the bottom and top edge
		// points.
		float topBorder = (target.transform.position - Camera.main.transform.position).z;
		float upBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder)).y;
		float downBorder = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder)).y;
		
		
		
		float distance1 = (target.transform.position - Camera.main.transform.position).z;

		float leftBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,distance1)).x;
		float rightBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(1,0,distance1)).x;
		float topBorder1 = (target.transform.position - Camera.main.transform.position).z;
		float upBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,1,topBorder1)).y;
		float downBorder1 = Camera.main.ViewportToWorldPoint(new Vector3(0,0,topBorder1)).y;
		
		// The field of view grows by 0.1 per frame while below 21.1, so it stops just over that
		// value, for example 21.05 becomes 21.15.
		if(moveMinus)
		{
			if(camera.fieldOfView < 21.1f)
				{
				camera.fieldOfView += 0.1f;
				// Clamping x and then y keeps the target inside the view rectangle measured before
				// this frame's zoom step.
				var xx = Mathf.Clamp(target.transform.position.x, leftBorder1, rightBorder1);
				Vector3 posX = target.transform.position;
				posX.x = xx;
				target.transform.position = posX;
				// Here the clamp takes downBorder1 as its minimum and upBorder1 as its maximum.
				var yy = Mathf.Clamp(target.transform.position.y, downBorder1, upBorder1);
				Vector3 posY = target.transform.position;
				posY.y = yy;
				target.transform.position = posY;
				}
			
		}
		
		// The field of view shrinks by 0.1 per frame while above 3, ending just under it, for
		// example 3.05 becomes 2.95.
		if(movePlus)
		{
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
		
		// The main camera moves 0.1 world units on x per frame only while its x is past the left
		// edge measured this frame; the target's x is then clamped to those same pre-move borders.
		if(moveLeft1)
			if(Camera.main.transform.position.x > leftBorder)	
			{
				var x = Camera.main.transform.position.x - .1f;	
				Vector3 camPos = Camera.main.transform.position;
				camPos.x = x;
				Camera.main.transform.position = camPos;
                var x1 = Mathf.Clamp(target.transform.position.x, leftBorder, rightBorder);	
				Vector3 targetPos = target.transform.position;
				targetPos.x = x1;
				target.transform.position = targetPos;
			}	
		// This is the same step to the right, guarded by rightBorder.
		if(moveRight1)
			if(Camera.main.transform.position.x < rightBorder)	
			{
				var x = Camera.main.transform.position.x + .1f;	
				Vector3 camPos = Camera.main.transform.position;
				camPos.x = x;
				Camera.main.transform.position = camPos;
                var x1 = Mathf.Clamp(target.transform.position.x, leftBorder, rightBorder);	
				Vector3 targetPos = target.transform.position;
				targetPos.x = x1;
				target.transform.position = targetPos;
			}	
		// Vertical panning repeats the pattern on y, guarded by upBorder and downBorder, and
		// clamps the target's y instead of its x.
		if(moveUp1)
			if(Camera.main.transform.position.y < upBorder)	
			{
				var y = Camera.main.transform.position.y - .1f;	
				Vector3 camPos = Camera.main.transform.position;
				camPos.y = y;
				Camera.main.transform.position = camPos;
                // Mathf.Clamp is given downBorder as its minimum, the lower edge of the view.
                var y1 = Mathf.Clamp(target.transform.position.y, downBorder, upBorder);	
				Vector3 targetPos = target.transform.position;
				targetPos.y = y1;
				target.transform.position = targetPos;
			}		
		if(moveDown1)
			if(Camera.main.transform.position.y > downBorder)	
			{
				var y = Camera.main.transform.position.y + .1f;	
				Vector3 camPos = Camera.main.transform.position;
				camPos.y = y;
				Camera.main.transform.position = camPos;
                var y1 = Mathf.Clamp(target.transform.position.y, downBorder, upBorder);	
				Vector3 targetPos = target.transform.position;
				targetPos.y = y1;
				target.transform.position = targetPos;
			}
	}

	// Main function
	public void Main () {	}

}
