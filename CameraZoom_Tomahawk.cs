/*
 * Drives a viewer's bottom toolbar and three slide-up info panels, and zooms the camera or moves
 * the target. OnGUI draws the resource, help and contact windows and pins each one's position from
 * a flag in globalvariables. It then draws the toolbar window, whose buttons store their held
 * state in private bools. FixedUpdate later reads those bools to load the start scene, switch
 * which panel flag is on, or step the field of view and the target's position. Inside the panels,
 * hidden zero-size buttons are moved under the mouse only while it hovers a link area, so a click
 * there opens a web page.
 */
using UnityEngine;

[System.Serializable]
public class CameraZoom_Tomahawk : MonoBehaviour
{
	public Rect windowRect2 ;
	private bool moveIn;
	private bool moveOut;
	public Texture icon_1;
	public Texture tex_cursor;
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
	public Texture2D tex13;
	public GUIStyle style_1;
	public GUIContent DraviriaLogo;
	public GUIStyle style_button;
	private bool Reset;
	private bool movePlus;
	private bool moveMinus;
	private bool maile;
	private bool help;
	private bool home;
	private bool mail;
	private bool moveLeft1;
	private bool moveRight1;
	private bool moveUp1;
	private bool moveDown1;
	public Transform target;
	public Vector3 startPos;
	/// <summary>
	/// Static, so every instance shares one value and the Start that runs last sets it; the default
	/// Reset branch restores the target's rotation from here.
	/// </summary>
	[System.NonSerialized]
	public static Quaternion startRot ;
	public float startFieldOfView ;
	public Transform toFace;
	public Quaternion endRot ;
	public GameObject ObjectisMainCamera;
	public Texture popTxtBG1;
	public int MyBoxDownFinal_SF1 = 400;
	public object divide_cross_SF1;
	public Rect windowRect1_HELP ;
	public Texture2D tex_help;
	public Texture close_help;
	public Rect windowRect1_Resource1 ;
	public Texture2D tex_Resource;
	public Texture close_Resource;
	public Rect windowRect1_contact ;
	public Texture2D tex_contact;
	public Texture close_contact;
	
	public float butContact_x;
	public float butContact_y ;
	public float butContact_posX ;
	public float butContact_posY ;
	
	public float butURL_x;
	public float butURL_y ;
	public float butURL_posX ;
	public float butURL_posY ;
	
	public float but1_x;
	public float but1_y ;
	public float but1_posX ;
	public float but1_posY ;
	
	public float but2_x;
	public float but2_y ;
	public float but2_posX ;
	public float but2_posY ;
	
	public float but3_x;
	public float but3_y ;
	public float but3_posX ;
	public float but3_posY ;
	
	public float but4_x;
	public float but4_y ;
	public float but4_posX ;
	public float but4_posY ;
	
	public float but5_x;
	public float but5_y ;
	public float but5_posX ;
	public float but5_posY ;
	
	public float but6_x;
	public float but6_y ;
	public float but6_posX ;
	public float but6_posY ;
	
	public float but7_x;
	public float but7_y ;
	public float but7_posX ;
	public float but7_posY ;
	
	public float but8_x;
	public float but8_y ;
	public float but8_posX ;
	public float but8_posY ;
	
	public virtual void Start ()
	{
		// Captures the target's starting pose and this object's camera field of view; Reset
		// restores rotation from startRot but sets position and field of view to fixed values.
		startPos = target.transform.position;
		startRot = target.transform.rotation;
		startFieldOfView = camera.fieldOfView;
		// Half the width left beside an 800-pixel box; a 1920-wide screen gives (1920 - 800) / 2 =
		// 560.
		var boxWit = 800;
		var screenWid = Screen.width;
		var y = screenWid - boxWit ; // distance from right side.
		divide_cross_SF1 = y / 2; // y is an int, so the result is rounded down
		
		// All three panels are 1024 x 512; OnGUI overwrites their x and y on every pass, so only
		// the size set here lasts.
		windowRect1_HELP = new Rect (0,0,1024,512);
		windowRect1_Resource1 = new Rect (0,0,1024,512);
		windowRect1_contact = new Rect (0,0,1024,512);

		// Each hover button starts with zero size at (-600, -600), off screen, so nothing is
		// clickable until the panel code finds the mouse over its area.
		but1_x  = 0;
		but1_y = 0;
		but1_posX = -600;
		but1_posY = -600;
		
		but2_x  = 0;
		but2_y = 0;
		but2_posX = -600;
		but2_posY = -600;
		
		but3_x  = 0;
		but3_y = 0;
		but3_posX = -600;
		but3_posY = -600;
		
		but4_x  = 0;
		but4_y = 0;
		but4_posX = -600;
		but4_posY = -600;
		
		but5_x  = 0;
		but5_y = 0;
		but5_posX = -600;
		but5_posY = -600;
		
		but6_x  = 0;
		but6_y = 0;
		but6_posX = -600;
		but6_posY = -600;
		
		but7_x  = 0;
		but7_y = 0;
		but7_posX = -600;
		but7_posY = -600;
		
		but8_x  = 0;
		but8_y = 0;
		but8_posX = -600;
		but8_posY = -600;
		
		butContact_x  = 0;
		butContact_y = 0;
		butContact_posX = -600;
		butContact_posY = -600;
	}

	public virtual void OnGUI ()
	{
		
		// Alpha is set to 0 before each GUI.Window call so the window frame is not drawn, and back
		// to 1 after; each window relies on this order.
		var myalpha_Start = GUI.backgroundColor;
		myalpha_Start.a = 0;
		GUI.backgroundColor = myalpha_Start;
		
		
		// Id 39 matches the id passed to GUI.BringWindowToBack in DoMyWindow_Resource.
		windowRect1_Resource1 = GUI.Window (39, windowRect1_Resource1, DoMyWindow_Resource , "");
		// ------- Use this calculation [ (screenWidth - boxWidth) / 2 ] to find the centre point of the screen. It will be adjustable
		windowRect1_Resource1.x = Mathf.Clamp(windowRect1_Resource1.x, ((Screen.width - 800) / 2 ), ((Screen.width - 800) / 2)) ; // L B
		// The flag picks one of two fixed y values. Shown puts the panel bottom 100 px above the
		// screen bottom; hidden pushes it 600 px lower. With height 512 on a 1080-high screen:
		// shown y = 1080 - 100 - 512 = 468, hidden y = 1080 + 500 - 512 = 1068, leaving the top 12
		// px inside the screen.
		if( globalvariables.Resource_Tomahawk_but_clicked )
			windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, ( Screen.height - 100 ) - windowRect1_Resource1.height, ( Screen.height - 100 ) - windowRect1_Resource1.height) ;
		if( globalvariables.Resource_Tomahawk_but_clicked == false )
			windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, ( Screen.height + 500) - windowRect1_Resource1.height, ( Screen.height + 500) - windowRect1_Resource1.height) ;
		
		
		var myalpha_Re = GUI.backgroundColor;
		myalpha_Re.a = 1;
		GUI.backgroundColor = myalpha_Re;
		
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		
		
		windowRect1_HELP = GUI.Window (34, windowRect1_HELP, DoMyWindow_HELP , "");
		// ------- Use this calculation [ (screenWidth - boxWidth) / 2 ] to find the centre point of the screen. It will be adjustable
		windowRect1_HELP.x = Mathf.Clamp(windowRect1_HELP.x, ((Screen.width - 800) / 2 ), ((Screen.width - 800) / 2)) ; // L B
		// Same pinning as the resource panel, driven by the help flag.
		if( globalvariables.Help_Tomahawk_but_clicked )
			windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, ( Screen.height - 100 ) - windowRect1_HELP.height, ( Screen.height - 100 ) - windowRect1_HELP.height) ;
		if( globalvariables.Help_Tomahawk_but_clicked == false )
			windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, ( Screen.height + 500) - windowRect1_HELP.height, ( Screen.height + 500) - windowRect1_HELP.height) ;
		
		
		var myalpha_ON = GUI.backgroundColor;
		myalpha_ON.a = 1;
		GUI.backgroundColor = myalpha_ON;
		
		var myalpha_Off = GUI.backgroundColor;
		myalpha_Off.a = 0;
		GUI.backgroundColor = myalpha_Off;
		
		windowRect1_contact = GUI.Window (74, windowRect1_contact, DoMyWindow_contact , "");
		// ------- Use this calculation [ (screenWidth - boxWidth) / 2 ] to find the centre point of the screen. It will be adjustable
		windowRect1_contact.x = Mathf.Clamp(windowRect1_contact.x, ((Screen.width - 800) / 2 ), ((Screen.width - 800) / 2)) ; // L B
		// Same pinning for the contact panel; its flag is the only one the home button leaves
		// untouched.
		if( globalvariables.contact_but_clicked )
			windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, ( Screen.height - 100 ) - windowRect1_contact.height, ( Screen.height - 100 ) - windowRect1_contact.height) ;
		if( globalvariables.contact_but_clicked == false )
			windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, ( Screen.height + 500) - windowRect1_contact.height, ( Screen.height + 500) - windowRect1_contact.height) ;
		
		
		var myalpha_on_C = GUI.backgroundColor;
		myalpha_on_C.a = 1;
		GUI.backgroundColor = myalpha_on_C;
		
		var myalpha_off_C = GUI.backgroundColor;
		myalpha_off_C.a = 0;
		GUI.backgroundColor = myalpha_off_C;
		
		// The 2048-wide toolbar is usually wider than the screen; centerRectangle replaces the
		// 350, 250 position, so only the size matters here.
		var windowRect1 = new Rect(350,250,2048,132) ;
		var windowRect_L = centerRectangle(windowRect1);
		// The returned rect is not stored, so the toolbar cannot be dragged; id 1 matches
		// BringWindowToFront in DoMyWindow2.
		GUI.Window (1, windowRect_L , DoMyWindow2 , "") ;
		
		var myalpha_1 = GUI.backgroundColor;
		myalpha_1.a = 1;
		GUI.backgroundColor = myalpha_1;
	}

	/// <summary>
	/// Called by GUI.Window for id 34; coordinates inside are relative to the window's top-left
	/// corner.
	/// </summary>
	public virtual void DoMyWindow_HELP (int windowID)
	{
		// sends the referred window behind all others
		GUI.BringWindowToBack(34);
		
		// -------- to set the background color for the box to invisible
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		GUI.DrawTexture(new Rect(0,15,1024,512),tex_help);
		
		// RepeatButton reports true while held; clearing the flag makes the next OnGUI pass move
		// the panel back down.
		if(GUI.RepeatButton(new Rect(746,115,64,64),new GUIContent(close_help,"Close") ))
			globalvariables.Help_Tomahawk_but_clicked = false ;
		
		///------- set the background color back to default
		var myOrigAlpha = GUI.backgroundColor;
		myOrigAlpha.a = 1;
		GUI.backgroundColor = myOrigAlpha;
	}

	/// <summary>
	/// Draws the resource panel image, its close button and three invisible link buttons.
	/// </summary>
	public virtual void DoMyWindow_Resource (int windowID)
	{
		// sends the referred window behind all others
		GUI.BringWindowToBack(39);
		
		// -------- to set the background color for the box to invisible
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		GUI.DrawTexture(new Rect(0,15,1024,512),tex_Resource);
		
		if(GUI.RepeatButton(new Rect(746,115,64,64),new GUIContent(close_Resource,"Close") ))
			globalvariables.Resource_Tomahawk_but_clicked = false ;
		
		///------- set the background color back to default
		var myOrigAlpha = GUI.backgroundColor;
		myOrigAlpha.a = 1;
		GUI.backgroundColor = myOrigAlpha;
		

		
		// Event.current.mousePosition is in window coordinates here, so this 685 x 25 area is
		// measured from the panel's corner. While the mouse is inside, the transparent button
		// takes exactly this rect. Otherwise it shrinks to zero size at (-600, -600), so clicks
		// elsewhere cannot open the page.
		var myRectt = new Rect	(65,223,685,25);
		if(myRectt.Contains(Event.current.mousePosition))
			
		{
			butURL_x = 685;
			butURL_y = 25;
			butURL_posX = 65;
			butURL_posY = 223;
		}
		else 
		{
			butURL_x = 0;
			butURL_y = 0;
			butURL_posX = -600;
			butURL_posY = -600;
		}
		
		if(GUI.Button(new Rect(butURL_posX,butURL_posY,butURL_x,butURL_y ),new GUIContent("",""))) 
			Application.OpenURL("http://www.storage-vendor.example/products/unified-storage.html") ;
		
		
		// Second link area, same hover pattern, 175 x 150 at (500, 330), using the but1 fields.
		var myRect = new Rect	(500,330,175,150);
		if(myRect.Contains(Event.current.mousePosition))
			
		{
			but1_x = 175;
			but1_y = 150;
			but1_posX = 500;
			but1_posY = 330;
		}
		else 
		{
			but1_x = 0;
			but1_y = 0;
			but1_posX = -600;
			but1_posY = -600;
		}
		
		if(GUI.Button(new Rect(but1_posX,but1_posY,but1_x,but1_y ),new GUIContent("",""))) 
			Application.OpenURL("http://www.storage-vendor.example/products/network-attached-storage.html") ;
		
		
		
		
		
		// Third link area, 140 x 165 at (170, 300), using the but2 fields; it opens the same page
		// as the first.
		var myRect2 = new Rect	(170,300,140,165);
		if(myRect2.Contains(Event.current.mousePosition))
			
		{
			but2_x = 140;
			but2_y = 165;
			but2_posX = 170;
			but2_posY = 300;
		}
		else 
		{
			but2_x = 0;
			but2_y = 0;
			but2_posX = -600;
			but2_posY = -600;
		}
		
		if(GUI.Button(new Rect(but2_posX,but2_posY,but2_x,but2_y ),new GUIContent("",""))) 
			Application.OpenURL("http://www.storage-vendor.example/products/unified-storage.html") ;
	}
	
	/// <summary>
	/// Rect is a struct, so this edits and returns a copy, centred horizontally and placed 70 px
	/// above the screen bottom. Width 2048 on a 1920 screen gives x = (1920 - 2048) / 2 = -64,
	/// trimming 64 px from each side.
	/// </summary>
	public virtual Rect centerRectangle (Rect someRect) 
	{
		someRect.x = ((Screen.width - someRect.width) / 2) ;
		someRect.y = Screen.height - 70 ; 
		return someRect;
	}
	
	/// <summary>
	/// Reset acts immediately here, while the other four toolbar buttons only store their held
	/// state for FixedUpdate.
	/// </summary>
	public virtual void DoMyWindow2 (int windowID)
	{
		
		// makes the referred window pops up in front of all others
		GUI.BringWindowToFront(1);
		
		// -------- to set the background color for the box to invisible
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		var textureIcon = new Rect(0,10,2048,132);
		GUI.Box(textureIcon,icon_1);
		
		GUI.contentColor = Color.black ;
		
		var textureIcon_Reset = new Rect(878,17,48,48);
		// Reset always puts the target at (0, -0.05, 0.65) with field of view 8 and sets Re_Set.
		// The power-supply and ENC branches differ from the default only in using a fixed
		// 180-degree yaw instead of startRot.
		if(GUI.RepeatButton(new Rect(878,17,48,48),new GUIContent("","Reset")))
		{
			globalvariables.Re_Set = true ;
			if( globalvariables.touchedIcon_SSD_PowerSupply ) // power supply
			{
				target.transform.position = new Vector3(0,-0.05f,0.6499999f);
				target.transform.rotation = Quaternion.Euler(0, 180, 0) ;
				camera.fieldOfView = 8f ;
			}
			else if( globalvariables.touchedIcon_SSD_ENC )
			{
				target.transform.position = new Vector3(0,-0.05f,0.6499999f);
				target.transform.rotation = Quaternion.Euler(0, 180, 0 );
				camera.fieldOfView = 8f ;
				
			}
			else // default
			{
				target.transform.position = new Vector3(0,-0.05f,0.6499999f);
				target.transform.rotation = startRot;
				camera.fieldOfView = 8f ;
			}
		}
		
		var textureIcon_resource = new Rect(1000,17,48,48);
		// Each of these fields is overwritten on every OnGUI event and is true only while its
		// button is held; FixedUpdate sees whatever the latest event left.
		maile = GUI.RepeatButton(new Rect(1000,17,48,48),new GUIContent("","Resources"));
		
		var textureIcon_help = new Rect(1058,17,48,48);
		help =GUI.RepeatButton(new Rect(1058,17,48,48),new GUIContent("","Help"));
		
		
		var textureIcon_home = new Rect(1115,17,48,48);
		home = GUI.RepeatButton(new Rect(1115,17,48,48),new GUIContent("","Home"));
		
		var textureIcon_support = new Rect(940,17,48,48);
		mail = GUI.RepeatButton(new Rect(940,17,48,48),new GUIContent("","mail")); 
		
		// Each 125 x 53 label texture is drawn at its icon's x, and only while the pointer is
		// inside that icon's 48 x 48 rect.
		if(textureIcon_Reset.Contains(Event.current.mousePosition))
			GUI.DrawTexture(new Rect(878,-10,125,53),tex7,ScaleMode.StretchToFill, true, 10.0F);
		if(textureIcon_resource.Contains(Event.current.mousePosition))
			GUI.DrawTexture(new Rect(1000,-10,125,53),tex8,ScaleMode.StretchToFill, true, 10.0F);
		if(textureIcon_help.Contains(Event.current.mousePosition))
			GUI.DrawTexture(new Rect(1058,-10,125,53),tex9,ScaleMode.StretchToFill, true, 10.0F);
		if(textureIcon_home.Contains(Event.current.mousePosition))
			GUI.DrawTexture(new Rect(1115,-10,125,53),tex10,ScaleMode.StretchToFill, true,10.0F);
		
		if(textureIcon_support.Contains(Event.current.mousePosition))
			GUI.DrawTexture(new Rect(940,-9,125,53),tex13,ScaleMode.StretchToFill, true, 10.0F);
		
		///------- set the background color back to default
		var myOrigAlpha = GUI.backgroundColor;
		myOrigAlpha.a = 1;
		GUI.backgroundColor = myOrigAlpha;
	}

	/// <summary>
	/// Unlike the other panels, close here uses GUI.Button, which fires once per click rather than
	/// on every event while held.
	/// </summary>
	public virtual void DoMyWindow_contact (int windowID)
	{
		// sends the referred window behind all others
		GUI.BringWindowToBack(74);
		
		// -------- to set the background color for the box to invisible
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		GUI.DrawTexture(new Rect(0,15,1024,512),tex_contact);
		
		if(GUI.Button(new Rect(746,115,64,64),new GUIContent(close_contact,"Close") ))
			globalvariables.contact_but_clicked = false ;
		
		///------- set the background color back to default
		var myOrigAlpha = GUI.backgroundColor;
		myOrigAlpha.a = 1;
		GUI.backgroundColor = myOrigAlpha;
		
		
		// Single 465 x 33 link area at (280, 200), same hover pattern as the resource panel.
		var myRect = new Rect	(280,200,465,33);
		if(myRect.Contains(Event.current.mousePosition))
			
		{
			butContact_x = 465;
			butContact_y = 33;
			butContact_posX = 280;
			butContact_posY = 200;
		}
		else 
		{
			butContact_x = 0;
			butContact_y = 0;
			butContact_posX = -600;
			butContact_posY = -600;
		}
		
		if(GUI.Button(new Rect(butContact_posX,butContact_posY,butContact_x,butContact_y ),new GUIContent("",""))) 
			Application.OpenURL("http://www.storage-vendor.example/corporate/contacts/index.html") ;
	}

	/// <summary>
	/// Applies the toolbar's held-button state at the physics rate; because the fields persist
	/// between OnGUI events, a held button acts on every fixed step until released.
	/// </summary>
	public virtual void FixedUpdate ()
	{
		// y is the target's z offset from the main camera. ViewportToWorldPoint at that depth
		// gives x, the world x of the screen's left edge, and w, its right edge, which bound the
		// sideways moves.
		var y = (target.transform.position - Camera.main.transform.position).z;
		var x = Camera.main.ViewportToWorldPoint(new Vector3(0, 0, y)).x;
		var w= Camera.main.ViewportToWorldPoint(new Vector3(1, 0, y)).x;
		
		if(home)
			
		{
			// After LoadLevel, the three icon scripts on ObjectisMainCamera are told home was
			// pressed, and the help and resource flags are cleared.
			Application.LoadLevel ("startPage") ;
			
			ObjectisMainCamera.GetComponent<scriptIcon_On_SSDdrive>().home_buttonClicked();
			ObjectisMainCamera.GetComponent<ScriptIcon_on_SSD_ENC>().home_buttonClicked();
			ObjectisMainCamera.GetComponent<ScriptIcon_on_SSD_powersupply>().home_buttonClicked();
			
			globalvariables.Help_Tomahawk_but_clicked =	false ;
			globalvariables.Resource_Tomahawk_but_clicked = false ;
		}
		
		// help, maile and mail each turn one panel flag on and the other two off; if several are
		// held, the later check wins, so mail beats maile, which beats help.
		if(help)
		{
			globalvariables.Help_Tomahawk_but_clicked =	true ;
			globalvariables.Resource_Tomahawk_but_clicked = false ;
			globalvariables.contact_but_clicked = false ;
		}
		if(maile) 
		{
			globalvariables.Help_Tomahawk_but_clicked =	false ;
			globalvariables.Resource_Tomahawk_but_clicked = true ;
			globalvariables.contact_but_clicked = false ;
		}
		if(mail)
		{
			globalvariables.Help_Tomahawk_but_clicked =	false ;
			globalvariables.Resource_Tomahawk_but_clicked = false ;
			globalvariables.contact_but_clicked = true ;
			
		}
		
		
		// Widens the field of view by 0.1 per step while below 6. The check comes before the add,
		// so 5.95 becomes 6.05 and stops there; after Reset's value of 8 it does nothing.
		if(moveMinus)
		{
			if(camera.fieldOfView >= 6)
			{
				// do nothing
			}
			else
			{
				var a = camera.fieldOfView + 0.1f ;
				camera.fieldOfView = a;
			}
		}
		
		
		// Narrows by 0.1 per step while above 1; 1.05 ends at 0.95.
		if(movePlus)
		{
			if(camera.fieldOfView <= 1)
			{
				//do nothings
			}
			else
			{
				var a = camera.fieldOfView - 0.1f ;
				camera.fieldOfView = a;
			}
		}
		
		// moveRight1 lowers x and moveLeft1 raises it, each by 0.001 per step, stopping once the
		// target reaches the left (x) or right (w) screen edge.
		if(moveRight1)
		{
			if(target.transform.position.x <= x)
			{
				//do nothings
			}
			else
			{
				var z = target.transform.position.x - 0.001f;
				var posRight = target.transform.position;
				posRight.x = z;
				target.transform.position = posRight;	
			}
		}
		
		if(moveLeft1)
		{
			if(target.transform.position.x >= w)
			{
				//do nothings
			}
			else
			{
				var newX = target.transform.position.x + 0.001f;
				var posLeft = target.transform.position;
				posLeft.x = newX;
				target.transform.position = posLeft;		
			}
		}
		
		// Vertical moves of 0.001 per step have no limit in either direction.
		if(moveUp1)
		{
			var newY = target.transform.position.y + 0.001f;
			var posUp = target.transform.position;
			posUp.y = newY;
			target.transform.position = posUp;		
		}
		
		if(moveDown1)
		{
			var newY = target.transform.position.y - 0.001f;
			var posDown = target.transform.position;
			posDown.y = newY;
			target.transform.position = posDown;		
		}
	}
}
