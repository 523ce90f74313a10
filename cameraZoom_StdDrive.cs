/*
 * Draws a bottom-centred toolbar window and a help window with Unity's immediate-mode GUI, and
 * turns toolbar presses into camera zoom and target movement. OnGUI draws both windows on every
 * GUI pass, and the toolbar's window function writes each button's pressed state into private bool
 * fields. FixedUpdate reads those fields on each physics step to change this object's camera field
 * of view or move the target transform, so the two methods share state only through those fields.
 * The static Help_but_clicked decides whether the help window sits just above the screen's bottom
 * edge or far below it. Start must run before reset is used, because reset restores the rotation
 * that Start records.
 */
using UnityEngine;

[System.Serializable]
public class cameraZoom_StdDrive : MonoBehaviour
{
public Rect windowRect2 ;
private bool moveIn = false;
private bool moveOut = false;
public Texture icon_1;
public Texture tex;   
public Texture tex2; 
public Texture tex3; 
public Texture tex4; 
public Texture tex5; 
public Texture tex6; 
public Texture tex7; 
public Texture tex8; 
public Texture tex9; 
public Texture tex10; 
public GUIStyle style_1;
public GUIContent DraviriaLogo;
public GUIStyle style_button;
private bool Reset = false;
private bool movePlus = false;
private bool moveMinus = false;
private bool maile = false;
private bool help = false;
private bool home = false;
private bool moveLeft1 = false;
private bool moveRight1 = false;
private bool moveUp1 = false; 
private bool moveDown1 = false;
public Transform target;
public Vector3 startPos;
/// <summary>
/// Static, so every instance shares one saved rotation and the last Start to run sets it.
/// </summary>
public static Quaternion startRot;
public float startFieldOfView;
public Transform toFace;
public Quaternion endRot;
public GameObject ObjectisMainCamera;


public Texture popTxtBG1; 
public int MyBoxDownFinal_SF1 = 400;
public object divide_cross_SF1;




public Rect windowRect1_HELP;
public Texture2D tex_help;

public Texture close_help;
/// <summary>
/// Set by FixedUpdate while help is held and cleared by the help window's close button; OnGUI reads
/// it to place the window.
/// </summary>
public static bool Help_but_clicked = false;

void Start ()
{
// Reset restores only startRot; it moves the target to the origin and sets the field of view to 8
// instead of using startPos or startFieldOfView.
startPos=target.transform.position; 
startRot=target.transform.rotation; 
startFieldOfView=camera.fieldOfView;



// Only the size matters after this, because OnGUI pins x and y on every pass.
windowRect1_HELP = new Rect(20,20,700,400);

	}
	
	
	void OnGUI(){


	// Zero alpha makes window backgrounds transparent, so only the drawn textures show.
	SetBackgroundAlpha(0);

	// ID 30 must match the GUI.BringWindowToFront(30) call inside DoMyWindow_HELP.
	windowRect1_HELP = GUI.Window(30, windowRect1_HELP, DoMyWindow_HELP, "");					
	
	// Equal min and max pin x: with Screen.width 1280, x is (1280-800)/2 = 240.
	windowRect1_HELP.x=Mathf.Clamp(windowRect1_HELP.x,(Screen.width-800)/2,(Screen.width-800)/2);
    // With height 400 and Screen.height 720, the shown window's y is 720-55-400 = 265. The hidden
    // window's y is 720+500-400 = 820, below the screen.
    if (Help_but_clicked)
        windowRect1_HELP.y=Mathf.Clamp(windowRect1_HELP.y, Screen.height-55-windowRect1_HELP.height, Screen.height -55 - windowRect1_HELP.height);        
    else windowRect1_HELP.y=Mathf.Clamp(windowRect1_HELP.y, Screen.height+500-windowRect1_HELP.height , Screen.height+500-windowRect1_HELP.height); 
			
			
			
			// The logo is drawn opaque at the top right, starting 121 px in from the right edge.
			SetBackgroundAlpha(1);
			
			GUI.Label(new Rect(Screen.width-121,0,162,85),DraviriaLogo,string.Empty);
			
			SetBackgroundAlpha(0);
			
			
		


        Rect windowRect_BoxDown;
        windowRect_BoxDown = new Rect(350, 250, 800, 500);
        // centerRectangle overwrites x and y, so only the 800x500 size from the line above is
        // used.
        Rect windowRect_BoxDown1 = centerRectangle(windowRect_BoxDown);
		GUI.Window(1,windowRect_BoxDown1,DoMyWindow2,"");
		
			// GUI.backgroundColor is global GUI state, so full alpha is restored for any GUI drawn
			// after this.
			SetBackgroundAlpha(1);

 }
 
 
 
 /// <summary>
 /// Only the alpha channel changes; the existing RGB of the background colour is kept.
 /// </summary>
 private static void SetBackgroundAlpha(float alpha)
 {
	Color color = GUI.backgroundColor;
	color.a = alpha;
	GUI.backgroundColor = color;
 }
 
 
 
 /// <summary>
 /// Coordinates here are relative to the window. Clearing Help_but_clicked makes the next OnGUI
 /// pass move the window below the screen.
 /// </summary>
 public void DoMyWindow_HELP(int windowID) 
 { 
	GUI.BringWindowToFront (30);
	SetBackgroundAlpha(0);
	
	GUI.Label(new Rect(10,10,tex_help.width,tex_help.height-100),tex_help,string.Empty);
	

	
		if (GUI.RepeatButton (new Rect (635,0,64,64),new GUIContent(close_help,"Close")))
		{
	    
		Help_but_clicked=false;
		};
		
		SetBackgroundAlpha(1);
 }
 
 
 
 /// <summary>
 /// With a 1280x720 screen and width 800, this gives x = 240 and y = 656. Only the top 64 px of a
 /// 500-px-tall window then lie on screen.
 /// </summary>
 public Rect centerRectangle(Rect someRect)
 {
     someRect.x = (Screen.width - someRect.width) / 2;
     someRect.y = Screen.height-64;
     return someRect;
 }
	
 /// <summary>
 /// RepeatButton returns true on every pass while held, so the move and zoom flags stay set during
 /// a hold and FixedUpdate steps once per physics tick.
 /// </summary>
 public void DoMyWindow2(int windowID) 
 {
		GUI.BringWindowToFront(1);
        SetBackgroundAlpha(0);
        Rect box = new Rect(0,10,800,70);
		GUI.Box(box,icon_1);
	    GUI.contentColor = Color.black;

		Rect resetRect = new Rect(60, 23, 34, 34);
		
		// Reset acts here, inside the GUI pass, and repeats on every pass while held. It also sets
		// the shared globalvariables.Re_Set flag.
		if (GUI.RepeatButton (resetRect,new GUIContent(string.Empty,"Reset"))){
		globalvariables.Re_Set =true;
		target.transform.position=new Vector3(0,0,0);
	    target.transform.rotation=startRot;
	    camera.fieldOfView=8;
		}
		


        Rect plusRect = new Rect(108, 21, 36, 36);
        // These flags are reassigned on every pass, so releasing a button returns them to false.
        movePlus = GUI.RepeatButton(plusRect,new GUIContent(string.Empty,"Zoom In"));	
        Rect minusRect = new Rect(154, 21, 36, 36);
		moveMinus = GUI.RepeatButton(minusRect,new GUIContent(string.Empty,"Zoom Out"));
		
		
		Rect moveRight = new Rect(218, 28, 22, 22);
		moveRight1 = GUI.RepeatButton(moveRight,new GUIContent(string.Empty,"Move to Right"));
		
		Rect moveLeft = new Rect(278, 28, 22, 22);
		moveLeft1 = GUI.RepeatButton(moveLeft,new GUIContent(string.Empty,"Move to Left"));
		
		Rect moveUp = new Rect(249, 22, 22, 17);
		moveUp1 = GUI.RepeatButton(moveUp,new GUIContent(string.Empty,"Move Up"));
		
		Rect moveDown = new Rect(249, 39, 22, 17);
		moveDown1 = GUI.RepeatButton(moveDown,new GUIContent(string.Empty,"Move Down"));
		
		Rect maileRect = new Rect(575, 20, 41, 36);
		// A plain Button is true only on the click, and FixedUpdate clears maile after using it,
		// so each click acts once.
		if (GUI.Button(maileRect,new GUIContent(string.Empty,"Resources"))) maile = true;
	
		Rect helpRect = new Rect(628, 22, 35, 34);
		help = GUI.RepeatButton(helpRect,new GUIContent(string.Empty,"Help"));
		
		Rect homeRect = new Rect(675, 22, 34, 34);
		home = GUI.RepeatButton(homeRect,new GUIContent(string.Empty,"Home"));
		
		
		/////////--------HOVER FUNCTIONS-------------////

		if (plusRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(108,-10,125,40),tex,ScaleMode.StretchToFill,true,10.0F);
		
		// Each hover image is drawn above its button at y -10 while the pointer is inside that
		// button's rect. Event.current.mousePosition is window-relative here, matching the rects.
		if (minusRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(152,-10,125,40),tex2,ScaleMode.StretchToFill,true,10.0F);
		
		if(moveRight.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(214,-10,125,40),tex4,ScaleMode.StretchToFill,true,10.0F);
		
		if (moveLeft.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(282,-10,125,40),tex3,ScaleMode.StretchToFill,true,10.0F);
		
		if (moveUp.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(249,-10,125,40),tex5,ScaleMode.StretchToFill,true,10.0F);
		
		if (moveDown.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(249,-10,125,40),tex6,ScaleMode.StretchToFill,true,10.0F);
		
		if (resetRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(60,-10,125,40),tex7,ScaleMode.StretchToFill,true,10.0F);
		
		if (maileRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(575,-10,125,40),tex8,ScaleMode.StretchToFill,true,10.0F);
		
		if (helpRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(628,-10,125,40),tex9,ScaleMode.StretchToFill,true,10.0F);
		
		if (homeRect.Contains(Event.current.mousePosition))
		GUI.DrawTexture(new Rect(675,-10,125,40),tex10,ScaleMode.StretchToFill,true,10.0F);

		SetBackgroundAlpha(1);
 }
	
 /// <summary>
 /// Steps are applied per physics tick; at a 0.02 s fixed timestep that is 50 ticks a second, so
 /// zoom changes by 5 degrees and movement by 0.5 units per second.
 /// </summary>
 void FixedUpdate()
 {
	
// Using the camera-to-target z distance as depth makes viewport x 0 and 1 map to the left and
// right world x in the target's plane.
float z1 = (target.transform.position - Camera.main.transform.position).z;

        float MyClipPlane_Left = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, z1)).x;
        float MyClipPlane_Right = Camera.main.ViewportToWorldPoint(new Vector3(1.0f, 0f, z1)).x;




        float z2 = (target.transform.position - Camera.main.transform.position).z;

        float MyBoxDownFinal2 = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, z2)).y;
        float MyBoxDownFinal1 = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, z2)).y;


        float z3 = (target.transform.position - Camera.main.transform.position).z;

        float normalPos_x = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, z3)).x;
        float normalPos_x_1 = Camera.main.ViewportToWorldPoint(new Vector3(1.0f, 0f, z3)).x;
        float normalPos_y = Camera.main.ViewportToWorldPoint(new Vector3(0f, 1.0f, z3)).y;
        float normalPos_y_1 = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, z3)).y;


      
		
        // Each listed component must be present on ObjectisMainCamera; if one is missing, its
        // GetComponent cast yields null and the call throws.
        if (home)
        {
            Application.LoadLevel("startPage");

            ((scriptIcon_on_ONE)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();

           
        }

        // Nothing here clears the flag; only the help window's close button does.
        if (help) { Help_but_clicked = true; }

        if (maile)
        {
            maile = false;
            Application.OpenURL("http://www.google.com");
        }

        // The check comes before the add, so the value can overshoot: 5.95 becomes 6.05 and then
        // stops. After reset sets 8, zooming out does nothing until the value drops below 6.
        if (moveMinus)
        {
            if (camera.fieldOfView >= 6) { }
            else
            {
                camera.fieldOfView += 0.1f;
            }
        }

        // This narrows the field of view by 0.1 per tick down to about 1, with the same overshoot
        // of up to 0.1.
        if (movePlus)
        {
            if (camera.fieldOfView <= 1) { }
            else { camera.fieldOfView -= 0.1f; }
        }



        // This moves the target toward negative x until its x reaches the left viewport edge at
        // the target's depth.
        if (moveRight1)
        {
            if (target.transform.position.x <= MyClipPlane_Left) { }
            else
            {
                target.transform.position += new Vector3(-0.01f, 0f, 0f);

            }
        }



        // This moves the target toward positive x until it reaches the right viewport edge.
        if (moveLeft1)
        {
            if (target.transform.position.x >= MyClipPlane_Right) { }
            else
            {
                target.transform.position += new Vector3(0.01f, 0f, 0f);

            }

        }


        // Vertical movement has no bound.
        if (moveUp1)
        {
            target.transform.position += new Vector3(0f, 0.01f, 0f);


        }

        if (moveDown1)
        {
            target.transform.position += new Vector3(0f, -0.01f, 0f);


        }



}



   

void Main (){}
}
