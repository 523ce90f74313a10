/*
 * Draws a bottom toolbar and three slide-up panels with Unity's immediate-mode GUI, and moves the
 * target transform and this camera's field of view in response. OnGUI places the toolbar window
 * and the help, resource and contact windows on every GUI event. It pins each panel at a shown or
 * a lowered position according to the matching globalvariables flag. The toolbar window function
 * records which RepeatButton is held into private bools; FixedUpdate then reads them, sets the
 * panel flags, handles the home action and applies zoom and pan steps. Start must run first, since
 * it captures the pose and field of view that the reset button restores.
 */
using UnityEngine;

using System;

[System.Serializable]
public class cameraZoom : MonoBehaviour
{
		public Rect windowRect2;
		bool moveIn;
		bool moveOut;


		public Texture icon_1;
		/// <summary>
		/// tex7 to tex10 and tex13 are the hover hints drawn above the reset, resources, help, home
		/// and mail buttons in DoMyWindow2.
		/// </summary>
		public Texture tex, tex2, tex3, tex4, tex5, tex6, tex7, tex8, tex9, tex10;
	
		public Texture2D tex13;
		
		public GUIStyle style_1;
		public GUIContent DraviriaLogo;
		public GUIStyle style_button;
		
		private bool Reset;
		/// <summary>
		/// Zoom requests read by FixedUpdate; while one is true, the field of view changes by 0.05
		/// on each fixed step, within the 2 to 8 range.
		/// </summary>
		private bool movePlus;
		private bool moveMinus;
		/// <summary>
		/// maile, help, home and mail hold whether the matching toolbar RepeatButton was held
		/// during the latest OnGUI pass; DoMyWindow2 writes them and FixedUpdate acts on them, so
		/// these presses reach the update logic only through these fields.
		/// </summary>
		private bool maile;
		private bool help;
		private bool home;
		private bool mail;
		
		/// <summary>
		/// Pan requests read by FixedUpdate; while true, each moves the target by 0.05 world units
		/// per fixed step within the visible area.
		/// </summary>
		private bool moveLeft1;
		private bool moveRight1;
		private bool moveUp1;
		private bool moveDown1;
		
		public Transform target;
		public Vector3 startPos;
		/// <summary>
		/// Static, so one value is shared by every cameraZoom instance and survives scene loads;
		/// each Start overwrites it with its target's rotation, and the reset restores it when
		/// neither the HD nor the power icon flag is set.
		/// </summary>
		[System.NonSerialized]
		public static Quaternion startRot;
		/// <summary>
		/// Captured in Start and restored by every branch of the toolbar reset.
		/// </summary>
		public float startFieldOfView;
		
		public Transform toFace;
		public Quaternion endRot;
		
		/// <summary>
		/// Must carry scriptOnIcon_for_windows, ScriptOnIcon_ENC_for_Windows and
		/// ScriptOnIcons_Power_for_windows components; FixedUpdate calls a home handler on each,
		/// and a missing component gives a null reference there.
		/// </summary>
		public GameObject ObjectisMainCamera;
		
		public Texture popTxtBG1;
		/// <summary>
		/// Multiplied by 4 in OnGUI to give the toolbar window width, so 400 gives 1600 pixels.
		/// </summary>
		public int MyBoxDownFinal_SF1 = 400;
		/// <summary>
		/// Holds the boxed int (Screen.width - 800) / 2 set in Start, e.g. 240 on a 1280-pixel-wide
		/// screen.
		/// </summary>
		public	System.Object divide_cross_SF1;

		/// <summary>
		/// Each panel rect is created in Start as 1024 by 512 at the origin; OnGUI overrides x and
		/// y on every pass, so only the size carries over.
		/// </summary>
		public Rect windowRect1_HELP1 ;
		public Texture2D tex_help;
		public Texture close_help;
		
		public Rect windowRect1_Resource1 ;
		public Texture2D tex_Resource;
		public Texture close_Resource;
	
	
		public Rect windowRect1_contact;
		public Texture2D tex_contact;
		public Texture close_contact;
	
		//Cursor

		public GUITexture myCursor1;
		public Texture2D myCursor ;
		public  int cursorSizeX = 32;
		public int cursorSizeY = 32;
		public bool condition = true;
		[System.NonSerialized]
	  public	static bool change_cursor;
	  private bool cursor_change;
	
	
	

		/// <summary>
		/// Size and top-left of the invisible contact button; DoMyWindow_contact sets them to the
		/// hot region while the mouse is over it and to a zero-size rect at (-600, -600) otherwise.
		/// </summary>
		private float butContact_x;
		private float butContact_y;

		private float butContact_posX;
		private float butContact_posY;


		/// <summary>
		/// Same hover-gated scheme for the resource panel's text-line button.
		/// </summary>
		private float butURL_x;
		private float butURL_y;

		private float butURL_posX;
		private float butURL_posY;

		/// <summary>
		/// but1 to but8 follow the same pattern; DoMyWindow_Resource drives but1 and but2 from
		/// their hot regions.
		/// </summary>
		private float but1_x;
		private float but1_y;
		private float but1_posX;
		private float but1_posY;

		private float but2_x;
		private float but2_y;
		
		private float but2_posX;
		private float but2_posY;

		private float but3_x;
		private float but3_y;

		private float but3_posX;
		private float but3_posY;

		private float but4_x;
		private float but4_y;
		
		private float but4_posX;
		private float but4_posY;

		private float but5_x;
		private float but5_y;

		private float but5_posX;
		private float but5_posY;

		private float but6_x;
		private float but6_y;
		
		private float but6_posX;
		private float but6_posY;

		private float but7_x;
		private float but7_y;

		private float but7_posX;
		private float but7_posY;

		private float but8_x;
		private float but8_y;
		
		private float but8_posX;
		private float but8_posY;






		// Use this for initialization
		public virtual void  Start ()
		{		
	
			// Target must be assigned before play; its starting position and rotation are read
			// here.
			startPos = target.transform.position;
				startRot = target.transform.rotation;
				startFieldOfView = camera.fieldOfView;
			
				int  txt_Height1 = 800;
				int w1 = Screen.width;
				
				// Offset that centres an 800-pixel-wide area: with Screen.width 1280, x1 is 480
				// and the stored half is 240, using integer division.
				int x1 = w1 - txt_Height1;
				
				divide_cross_SF1 = x1/2;

			windowRect1_HELP1  = new Rect(0, 0, 1024, 512);
			windowRect1_Resource1  = new Rect(0, 0, 1024, 512);
			windowRect1_contact =  new Rect(0,0, 1024, 512);

			
			//Resource
			//1 HD
			but1_x =0;
			but1_y =0;
			
			// A zero-size rect far outside the window cannot be clicked, so each hidden button
			// starts inert until its hover check places it.
			but1_posX = -600;
			but1_posY = -600;
			
			//2 Power
			but2_x =0;
			but2_y =0;
			
			but2_posX = -600 ;
			but2_posY = -600 ;
			
			//3 License
			but3_x =0;
			but3_y =0;
			
			but3_posX = -600;
			but3_posY = -600;
			
			//4 Adv.Ser
			but4_x =0;
			but4_y =0;
			
			but4_posX = -600;
			but4_posY = -600;
			
			
			//5 Server
			but5_x =0;
			but5_y =0;
			
			but5_posX = -600;
			but5_posY = -600;
			
			//6 Cloud
			but6_x =0;
			but6_y =0;
			
			but6_posX = -600;
			but6_posY = -600;
			
			//7 Blade
			but7_x =0;
			but7_y =0;
			
			but7_posX = -600;
			but7_posY = -600;
			
			//8 Chassis
		
			but8_x =0;
			but8_y =0;
			
			but8_posX = -600;
			but8_posY = -600;
			

			//Contact
		
			butContact_x = 0;
			butContact_y = 0;

			butContact_posX = -600;
			butContact_posY = -600;
			

		}



		public virtual void  OnGUI ()
		{
	
			Color bgColor;
			
			
			Rect MyBoxSF1Rect2;
			// Background alpha is set to 0 before each window so GUI.Window draws no visible
			// background, then set to 1 afterwards rather than to the alpha that was in effect
			// before.
			bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			

			// Window id 36 must match the id DoMyWindow_Resource passes to GUI.BringWindowToBack.
			windowRect1_Resource1 = GUI.Window(36, windowRect1_Resource1, DoMyWindow_Resource, "");
			// Clamp with equal bounds pins x to (Screen.width - 800) / 2 whatever rect GUI.Window
			// returns; on a 1920-pixel screen that is 560.
			windowRect1_Resource1.x = Mathf.Clamp(windowRect1_Resource1.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2 );
	
			// The flag chooses between two fixed y values: shown, the top sits at Screen.height -
			// 100 - height, 468 for a 512-high panel on a 1080-pixel screen; otherwise it sits at
			// Screen.height + 500 - height, 1068, so the texture drawn at y 15 starts below the
			// screen edge.
			if(globalvariables.Resource_but_clicked)
				windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, Screen.height -100 - windowRect1_Resource1.height , Screen.height -100 - windowRect1_Resource1.height);
			else
				windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, Screen.height + 500 - windowRect1_Resource1.height , Screen.height  + 500 - windowRect1_Resource1.height);
			
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			// Window id 30 matches the BringWindowToBack call in DoMyWindow_HELP.
			windowRect1_HELP1 = GUI.Window(30, windowRect1_HELP1, DoMyWindow_HELP, "");
			windowRect1_HELP1.x = Mathf.Clamp(windowRect1_HELP1.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2 );
		
			// Same two-position pinning as the resource panel, driven by Help_but_clicked.
			if(globalvariables.Help_but_clicked)
				windowRect1_HELP1.y = Mathf.Clamp(windowRect1_HELP1.y, Screen.height -100 - windowRect1_HELP1.height , Screen.height -100 - windowRect1_HELP1.height);
			else
				windowRect1_HELP1.y = Mathf.Clamp(windowRect1_HELP1.y, Screen.height +500 - windowRect1_HELP1.height , Screen.height + 500  - windowRect1_HELP1.height);
			
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;

			bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			
			// Window id 75 matches the BringWindowToFront call in DoMyWindow_contact.
			windowRect1_contact = GUI.Window(75, windowRect1_contact, DoMyWindow_contact, "");
			windowRect1_contact.x = Mathf.Clamp(windowRect1_contact.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2 );
	
			if(globalvariables.contact_but_clicked)
				windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, Screen.height -100 - windowRect1_contact.height , Screen.height -100 - windowRect1_contact.height);
			else
				windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, Screen.height + 500 - windowRect1_contact.height , Screen.height  + 500 - windowRect1_contact.height);
			
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
			
			
			//Menu Move In and Out!
			bgColor = GUI.backgroundColor;
			bgColor.a = 0;
	
			GUI.backgroundColor = bgColor;

			// The x and y here are replaced by centerRectangle; only the width, MyBoxDownFinal_SF1
			// * 4, and the height of 132 take effect.
			MyBoxSF1Rect2 = new Rect(350, 250, MyBoxDownFinal_SF1 * 4, 132);
			
			Rect myPos;
			
			myPos = centerRectangle(MyBoxSF1Rect2);
			
			// The returned rect is discarded, so the toolbar cannot be dragged and is placed
			// afresh on every pass.
			GUI.Window(1, myPos , DoMyWindow2, "");
			

			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
		}

		/// <summary>
		/// Sends the help window behind the others each time it draws, then draws the help image
		/// and a close button; holding close clears Help_but_clicked, and OnGUI lowers the panel on
		/// its next pass.
		/// </summary>
		public virtual void  DoMyWindow_HELP (int windowID)
		{
					
					GUI.BringWindowToBack(30);
					
			Color bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			// Drawn at y 15, so the top 15 pixels of the 512-high window are empty and the bottom
			// 15 pixels of the texture fall outside the window.
			GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_help);
			

			// RepeatButton returns true on each pass while held, so the flag clears as soon as the
			// button is pressed, not on release.
			if (GUI.RepeatButton(new Rect(746, 115, 64, 64),new GUIContent(close_help, "Close" )))
				globalvariables.Help_but_clicked = false;

			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;

			

		}

	
		
		
		/// <summary>
		/// Draws the resource image with a close button and three invisible link buttons; each
		/// button gets its real rect only while the mouse is inside that button's hot region.
		/// </summary>
		public virtual void  DoMyWindow_Resource (int windowID)
		{
			GUI.BringWindowToBack(36);
	
			Rect SecondCheck1;
			
			Rect SecondCheck2;
			
			Rect SecondCheck8;
		
			Color bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_Resource);
			

			if (GUI.RepeatButton(new Rect(746, 115, 64, 64),new GUIContent(close_Resource, "Close" )))
				globalvariables.Resource_but_clicked = false;


			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
			
			
			
			// Inside a window function Event.current.mousePosition is relative to the window's
			// top-left, so hot regions are in the same coordinates the image is drawn in.
			SecondCheck8 = new Rect(65, 223, 685, 25);
			
			if(SecondCheck8.Contains(Event.current.mousePosition))
			{
				butURL_x = 685;
				butURL_y = 25;
				butURL_posX = 65;
				butURL_posY = 223;
			}else{
				butURL_x = 0;
				butURL_y = 0;
				
				butURL_posX = -600;
				butURL_posY = -600;
			}
			
			// An empty, label-less button over the hot region makes that part of the image
			// clickable; Application.OpenURL passes the address to the system's default handler.
			if( GUI.Button (new Rect(butURL_posX, butURL_posY, butURL_x, butURL_y ), new GUIContent("", "")))
			{
				
				Application.OpenURL("http://www.vendor.example/products/product-a.html");
			}

		
		
			// Same hover pattern for two image regions; the SecondCheck2 button opens the same
			// address as the text-line button.
			SecondCheck1 = new Rect(500, 330, 175, 150);
			
			if(SecondCheck1.Contains(Event.current.mousePosition))
			{
				but1_x = 175;
				but1_y = 150;
				but1_posX = 500;
				but1_posY = 330;
			}else{
				but1_x = 0;
				but1_y = 0;
				
				but1_posX = -600;
				but1_posY = -600;
			}
			
			if( GUI.Button (new Rect(but1_posX, but1_posY, but1_x, but1_y ), new GUIContent("", "")))
			{
				
				Application.OpenURL("http://www.vendor.example/products/product-b.html");
			}
			
			SecondCheck2 = new Rect(170, 300, 140, 165);
			
			if(SecondCheck2.Contains(Event.current.mousePosition))
			{
				but2_x = 140;
				but2_y = 165;
				but2_posX = 170;
				but2_posY = 300;
			}else{
				but2_x = 0;
				but2_y = 0;
				
				but2_posX = -600;
				but2_posY = -600;
			}
			
			if( GUI.Button (new Rect(but2_posX, but2_posY, but2_x, but2_y ), new GUIContent("", "")))
			{
				
				Application.OpenURL("http://www.vendor.example/products/product-a.html");
			}
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
			
		}
		

	
		/// <summary>
		/// Keeps the size, centres the rect horizontally and puts its top 70 pixels above the
		/// screen bottom: a 1600 by 132 rect on a 1920 by 1080 screen gives x 160, y 1010, so only
		/// 70 of its 132 pixels are on screen. The float division can give half-pixel x.
		/// </summary>
		public Rect centerRectangle (Rect someRect)
		{
			someRect.x = (Screen.width - someRect.width) / 2;
			someRect.y = Screen.height - 70;
			return someRect;
		}

		/// <summary>
		/// Draws the toolbar strip and five RepeatButtons, handles reset here and stores the held
		/// state of the other four for FixedUpdate; hover hints are drawn last so they sit over the
		/// buttons.
		/// </summary>
		public virtual void  DoMyWindow2 (int windowID)
		{
				
			// Keeps the toolbar above the help and resource windows, which send themselves back.
			GUI.BringWindowToFront(1);

			Color bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			
			// The 2048-wide box is clipped to the toolbar window, whose width comes from
			// MyBoxDownFinal_SF1 * 4.
			Rect BoxPos = new Rect (0, 10, 2048, 132);
			GUI.Box(BoxPos ,icon_1);
			
			GUI.contentColor = Color.black;
			
			// Each imageDrag rect repeats its button's rect so the hint lines up with that button;
			// changing one means changing both.
			Rect imageDrag1 = new Rect( 878, 17, 48 , 48) ;
			
			//Reset
			if (GUI.RepeatButton(new Rect(878, 17, 48 , 48),new GUIContent("" , "Reset")))
			{

			
					// Runs on every pass while held: sets Re_Set for other scripts and moves the
					// target to one fixed position. When touchedIcon_HD or touchedIcon_power is
					// set, it turns the target to 180 degrees about y; otherwise it restores
					// startRot. Every branch restores startFieldOfView.
					globalvariables.Re_Set = true;
				
				if(globalvariables.touchedIcon_HD)	
				{
					target.transform.position = new Vector3(3.458646f , -3.34f , -7.919968f );
					target.transform.rotation = Quaternion.Euler(0, 180, 0);
					camera.fieldOfView = startFieldOfView;
				}
				else if(globalvariables.touchedIcon_power)
				{
					target.transform.position = new Vector3(3.458646f , -3.34f , -7.919968f );
					target.transform.rotation = Quaternion.Euler(0, 180, 0);
					camera.fieldOfView = startFieldOfView;
				}
				else 
				{
					target.transform.position = new Vector3(3.458646f , -3.34f , -7.919968f );
					
					target.transform.rotation = startRot;
				   	camera.fieldOfView = startFieldOfView;
				}
				

			}
			
			// Stored, not acted on here; FixedUpdate opens the resources panel while this is true.
			Rect imageDrag2 = new Rect(1000, 17, 48 , 48) ;
		
			//		Resource

			maile = GUI.RepeatButton(new Rect(1000, 17, 48 , 48),new GUIContent("" , "Resources" ));
			

			
			Rect imageDrag3_other = new Rect(1058, 17, 48 , 48) ;
		
		
		
			help = GUI.RepeatButton(new Rect(1058, 17, 48 , 48),new GUIContent("" , "Help"));
			
		

			Rect imageDrag4_other = new Rect(1115, 17, 48 , 48) ;
			
			home =GUI.RepeatButton(new Rect(1115, 17, 48 , 48),new GUIContent(	"", "Home"));
		

			

			Rect imageDrag17 = new Rect( 940, 17, 48 , 48);
			
			//contact
			mail = GUI.RepeatButton(new Rect(940, 17, 48 , 48),new GUIContent("" , "mail" ));
			
			

					
			//tooltips
			
			
			if(imageDrag1.Contains(Event.current.mousePosition))
			
				GUI.DrawTexture(new Rect(878,-10 ,125 , 53), tex7, ScaleMode.StretchToFill, true, 10.0F);
			
			
			// Hints are drawn from y -10 or -9, partly above the window's top edge, where the
			// window clips them.
			if(imageDrag2.Contains(Event.current.mousePosition))
			{
	
				GUI.DrawTexture(new Rect(1000,-10 ,125 , 53), tex8, ScaleMode.StretchToFill, true, 10.0F);
				
			}
			
			if(imageDrag3_other.Contains(Event.current.mousePosition))
				
				GUI.DrawTexture(new Rect(1058,-10, 125 , 53), tex9 , ScaleMode.StretchToFill, true, 10.0F);
		
		
			if(imageDrag4_other.Contains(Event.current.mousePosition))
				
				GUI.DrawTexture(new Rect(1115,-10 ,125 , 53), tex10 , ScaleMode.StretchToFill, true, 10.0F);


			if(	imageDrag17.Contains(Event.current.mousePosition))
				
				GUI.DrawTexture(	new Rect(	940,-9 ,125 , 53), tex13, ScaleMode.StretchToFill, true, 10.0F);


			

			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;

		}



		/// <summary>
		/// Brings its own id 75 forward while the help and resource windows send themselves back;
		/// holding close clears contact_but_clicked, and a hover-gated invisible button opens the
		/// contact address.
		/// </summary>
		public virtual void  DoMyWindow_contact (int windowID)
		{
			
			GUI.BringWindowToFront(75);
			
			Color bgColor = GUI.backgroundColor;
			bgColor.a = 0;
			
			GUI.backgroundColor = bgColor;
			
			GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_contact);
			
			if (GUI.RepeatButton(new Rect(746, 115, 64, 64),new GUIContent(close_contact, "Close" )))
				globalvariables.contact_but_clicked = false;
			
			
			bgColor = GUI.backgroundColor;
			bgColor.a = 1;
			
			GUI.backgroundColor = bgColor;
			

			
			Rect 	SecondCheckContact;
			
			
			// The hot region spans 465 by 33 in window coordinates; outside it the button is
			// parked at zero size.
			SecondCheckContact = new Rect(280, 200, 465 , 33);
			
			if(SecondCheckContact.Contains(Event.current.mousePosition))
			{
				butContact_x = 465;
				butContact_y = 33;
				butContact_posX = 280;
				butContact_posY = 200;
			}else{
				butContact_x = 0;
				butContact_y = 0;
				
				butContact_posX = -600;
				butContact_posY = -600;
			}

			
			if( GUI.Button (new Rect(butContact_posX, butContact_posY, butContact_x, butContact_y), new GUIContent("", "")))
			{
				
				Application.OpenURL("http://www.vendor.example/contacts/index.html");
			}
			
		}



		/// <summary>
		/// Runs at the fixed timestep and acts on the button states OnGUI recorded: panel flags
		/// first, then the home action, then zoom and pan steps.
		/// </summary>
		public virtual void  FixedUpdate ()
		{
			// Zoom In/out
			
			float width1 = (target.transform.position - Camera.main.transform.position).z;
			// width1, moveY1 and move2 are the same z offset from the main camera to the target.
			// ViewportToWorldPoint at viewport (0,0) and (1,0) at that depth gives the world x of
			// the left and right view edges and the world y of the bottom edge, which bound
			// panning.
			float limitWidth1X = Camera.main.ViewportToWorldPoint(new Vector3(0,0,width1)).x;
			float limitWidth2X = Camera.main.ViewportToWorldPoint(new Vector3(1,0,width1)).x;
			
			float  moveY1 = (target.transform.position - Camera.main.transform.position).z;
			float limitWidth1Y = Camera.main.ViewportToWorldPoint(new Vector3(0,0,moveY1)).y;
			

			
			
			float move2 = (target.transform.position - Camera.main.transform.position).z;
			
			
			float limitWidth1height = Camera.main.ViewportToWorldPoint(new Vector3(0,0,move2)).y;
			
			Vector3 targetPos;
			
			if (home == true) {

					// Application.LoadLevel does not return early, so the three home handlers
					// still run in this same step, and the Help and Resource flags are cleared
					// after them.
					Application.LoadLevel ("startPage");
					((scriptOnIcon_for_windows)ObjectisMainCamera.GetComponent (typeof(scriptOnIcon_for_windows))).home_buttonClicked();
					((ScriptOnIcon_ENC_for_Windows)ObjectisMainCamera.GetComponent (typeof(ScriptOnIcon_ENC_for_Windows))).home_buttonClicked_ENC();
					((ScriptOnIcons_Power_for_windows)ObjectisMainCamera.GetComponent (typeof(ScriptOnIcons_Power_for_windows))).home_buttonClicked_power();
					globalvariables.Help_but_clicked = false;
					globalvariables.Resource_but_clicked = false;
			
		}
			
			// help, maile and mail each open one panel and close the other two; if several are
			// true in one step, mail, checked last, wins.
			if(help == true)
			{
		
				globalvariables.Help_but_clicked = true;
				  globalvariables.Resource_but_clicked = false;
			      globalvariables.contact_but_clicked = false;
				
			}

			if(maile == true)
			{
				globalvariables.Resource_but_clicked = true;
				globalvariables.Help_but_clicked = false;
				globalvariables.contact_but_clicked = false;
				
			}
			
			
			if(mail == true)
			{
				globalvariables.Help_but_clicked = false;
				globalvariables.Resource_but_clicked = false;
				globalvariables.contact_but_clicked = true;
				
				
			}
			

			
			
			// moveMinus widens and movePlus narrows the field of view by 0.05 degrees per step,
			// 2.5 degrees per second at the default 0.02 s step. The bound is checked before
			// stepping, so it can overshoot once: from 7.98 the check fails, the view becomes
			// 8.03, then stops.
			if (moveMinus == true) {//Zoom Plus  
				if (camera.fieldOfView >= 8) {
		  
				} else {

					camera.fieldOfView += 0.05f;
				}
			}
			if (movePlus == true) {//Zoom Minus
				if (camera.fieldOfView <= 2) {
		   

				} else {
					camera.fieldOfView -= 0.05f;
				}
			}
			
			// Left and right step by 0.05 and then clamp x between the two view edges, so the
			// target cannot end up past either edge.
			if (moveLeft1 == true) {//Move Left
				if (target.transform.position.x <= limitWidth1X) {
					
				} else {
					targetPos = target.transform.position;
					targetPos.x -= 0.05f;
					target.transform.position = targetPos;
					targetPos = target.transform.position;
					targetPos.x = Mathf.Clamp(target.transform.position.x, limitWidth1X, limitWidth2X);
					target.transform.position = targetPos;
				}
			}
			if (moveRight1 == true) {//Move Right
				if (target.transform.position.x >= limitWidth2X) {
					
				} else {
					targetPos = target.transform.position;
					targetPos.x += 0.05f;
					target.transform.position = targetPos;
					targetPos = target.transform.position;
					targetPos.x = Mathf.Clamp(target.transform.position.x, limitWidth1X, limitWidth2X);
					target.transform.position = targetPos;
				}
			}
			
			// No clamp follows the step, so y can end up as much as 0.05 past limitWidth1Y.
			if (moveUp1 == true) {//Move Up
				if (target.transform.position.y >= limitWidth1Y) {
					
				} else {
					targetPos = target.transform.position;
					targetPos.y += 0.05f;
					target.transform.position = targetPos;
				}
			}
			if (moveDown1 == true) {//Move Down
				if (target.transform.position.y >= limitWidth1height) {
					
				} else {
					targetPos = target.transform.position;
					targetPos.y -= 0.05f;
					target.transform.position = targetPos;
				}
			}
			
		}
		
		public virtual void  Main ()
		{
		}
	
	
}
