/// <summary>
/// Holds two immediate-mode GUI menus and a set of movers. Each menu slides its panel sideways with
/// coroutines that step an x offset by 5 pixels per frame. Each mover slides one marker transform
/// toward another while a static flag in globalvariables is true. A mover measures the marker
/// distance once in Start and resets startTime on every frame the flag is false. While the flag is
/// true it lerps from the current position by a fraction that grows with elapsed time. The movers
/// mostly differ in which flag they read and in their speed, and the Clicked statics are shared by
/// every instance of their class.
/// </summary>
[System.Serializable]
public class sliderMenu_SF_controller_old : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Panel x in pixels. It starts at -200, so the 200-wide panel sits just past the left edge,
	/// and AnimateBox moves it between -200 and 20.
	/// </summary>
	public float MyBoxLeft;
	/// <summary>
	/// Toggle button x, kept as an int. It moves in step with MyBoxLeft between 0 and 220, so the
	/// button rides on the open panel's right edge (20 + 200).
	/// </summary>
	public int MyBoxLeft2;
	public UnityEngine.Texture icon;
	public UnityEngine.Texture icon2;
	/// <summary>
	/// Holds a boxed Rect that OnGUI rebuilds every call and casts back for the toggle button, so
	/// it must hold a Rect before that cast runs.
	/// </summary>
	public object tBoxRect1;
	[System.NonSerialized]
	public static bool Clicked;

	/// <summary>
	/// Acts as a default only: a value saved with the component in the scene or prefab replaces it
	/// when Unity deserializes.
	/// </summary>
	public sliderMenu_SF_controller_old()
	{
		MyBoxLeft = -200f;
	}

    static sliderMenu_SF_controller_old()
	{
	}

	/// <summary>
	/// Rebuilds every rect on each GUI event. The three panel buttons are offset from MyBoxLeft, so
	/// they slide with the panel; at -200 they span x -165 to -25, off screen.
	/// </summary>
	public virtual void OnGUI ()
	{
		bool z;
		z = true;
		UnityEngine.Rect boxAll;
		boxAll = new UnityEngine.Rect(MyBoxLeft, 20, (float) 200, (float) 720);
		tBoxRect1 = ((object) new UnityEngine.Rect(((float) MyBoxLeft2), 20, (float) 100, (float) 50));
		UnityEngine.Rect btninsideBox1;
		btninsideBox1 = new UnityEngine.Rect((MyBoxLeft+35), 25, (float) 140, (float) 50);
		UnityEngine.Rect btnInsidebox2;
		btnInsidebox2 = new UnityEngine.Rect((MyBoxLeft+35), 85, (float) 140, (float) 50);
		UnityEngine.Rect btnInsideBox3;
		btnInsideBox3 = new UnityEngine.Rect((MyBoxLeft+35), 145, (float) 140, (float) 50);
		UnityEngine.GUI.Box(boxAll, icon);
		if(UnityEngine.GUI.Button(btninsideBox1,"Home"))
		UnityEngine.Application.LoadLevel("splash");
		if(UnityEngine.GUI.Button(btnInsidebox2,"DF850SF"))
		{
		}
		// Disables input for the next button only, so it draws greyed and cannot return true. It
		// is re-enabled before the toggle button so that button still responds.
		UnityEngine.GUI.enabled = false;
		if(UnityEngine.GUI.Button(btnInsideBox3,"SF_controller"))
		{
		}
		UnityEngine.GUI.enabled = true;
		// While the pointer is over this button, its tooltip text becomes GUI.tooltip, which the
		// label below draws.
		if(UnityEngine.GUI.Button(((UnityEngine.Rect) tBoxRect1), new UnityEngine.GUIContent(icon2, "Click to view the MENU")))
		{
		// Starts a new coroutine on each click, and AnimateBox picks the direction from the
		// current offsets.
		StartCoroutine(AnimateBox());
		Clicked = true;
		}
		// z is always true, so this just tests Clicked. After the first click the tooltip label
		// moves from x 10 to x 230, past the open panel's right edge at 220.
		if(Clicked == z)
		UnityEngine.GUI.Label(new UnityEngine.Rect(230, 70, (float) 150, (float) 20), UnityEngine.GUI.tooltip);
		else
		UnityEngine.GUI.Label(new UnityEngine.Rect(10, 70, (float) 150, (float) 20), UnityEngine.GUI.tooltip);
	}

	/// <summary>
	/// At the closed pair (-200, 0) it slides in, and at the open pair (20, 220) it slides out.
	/// Each slide takes 44 steps of 5, because 220 / 5 = 44. A click in mid-slide, such as at
	/// (-100, 100), matches neither pair, so the new coroutine ends at once and the running slide
	/// carries on.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateBox ()
	{
		// Exact float equality holds here because every value reached is a whole number that a
		// float stores exactly.
		if((MyBoxLeft == -200f) || (MyBoxLeft2 == 0))
		{
			while((MyBoxLeft < 20f) || (MyBoxLeft2 < 220f))
			{
				MyBoxLeft += 5f;
				MyBoxLeft2 = ((int) (MyBoxLeft2 + 5f));
				// Resumes on the next frame, so the slide advances one step per frame and its
				// duration depends on frame rate.
				yield return null;
			}
		}
		else if((MyBoxLeft == 20f) || (MyBoxLeft2 == 220f))
		{
			while((MyBoxLeft > -200f) || (((float) MyBoxLeft2) > ((float) 0)))
			{
				MyBoxLeft -= 5f;
				MyBoxLeft2 = ((int) (MyBoxLeft2 - 5f));
				yield return null;
			}
		}
	}

	public virtual void Main ()
	{
	}
}
[System.Serializable]
public class slider_25_HardDrive_menu : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Panel x, an int moving between -170 and 5 in steps of 5. At -170 the 170-wide panel is just
	/// off screen.
	/// </summary>
	public int MyBoxLeft;
	/// <summary>
	/// Menu button offset. It moves with MyBoxLeft between 0 and 175, and the button is drawn 3
	/// pixels left of it, beside the panel's right edge.
	/// </summary>
	public int MyBoxLeft2;
	public UnityEngine.Texture icon;
	public object tBoxRect1;
	public UnityEngine.GUIContent Content1;
	public UnityEngine.GUIContent Content11;
	public UnityEngine.GUIContent Content1_buttons1;
	public UnityEngine.GUIStyle style1;
	public UnityEngine.GUIStyle style_button_DF_controller1;
	public UnityEngine.GUIStyle style_button_SF_controller1;
	public UnityEngine.GUIStyle style_button_25_Hardrive1;
	public UnityEngine.GUIContent content_button1;
	public UnityEngine.GUIStyle home_button1;
	public UnityEngine.GUIContent content_menu1;
	public UnityEngine.GUIStyle menu_button1;
	[System.NonSerialized]
	public static bool Clicked;
	public bool flagClicked;

	public slider_25_HardDrive_menu()
	{
		MyBoxLeft = -170;
	}

    static slider_25_HardDrive_menu()
	{
	}

	/// <summary>
	/// Builds the rects from the offsets on each GUI event so that labels and buttons travel with
	/// the panel. The home button is placed from Screen.width instead and stays put.
	/// </summary>
	public virtual void OnGUI ()
	{
		UnityEngine.Rect boxAll;
		boxAll = new UnityEngine.Rect(MyBoxLeft, 10, (float) 170, (float) 250);
		UnityEngine.Rect menuRect;
		menuRect = new UnityEngine.Rect((MyBoxLeft2 - 3), 6, (float) 40, (float) 100);
		UnityEngine.Rect guiText1;
		guiText1 = new UnityEngine.Rect((MyBoxLeft - 1), 12, (float) 140, (float) 25);
		UnityEngine.Rect guiContent1;
		guiContent1 = new UnityEngine.Rect((MyBoxLeft + 10), 58, (float) 150, (float) 40);
		UnityEngine.Rect btn1Rect;
		btn1Rect = new UnityEngine.Rect((MyBoxLeft + 20), 71, (float) 140, (float) 30);
		UnityEngine.Rect guiContent2;
		guiContent2 = new UnityEngine.Rect((MyBoxLeft + 10), 121, (float) 140, (float) 40);
		UnityEngine.Rect btn2Rect;
		btn2Rect = new UnityEngine.Rect((MyBoxLeft + 14), 134, (float) 160, (float) 30);
		float transparency1;
		transparency1 = ((float) 0);
		UnityEngine.Color oldAlpha1;
		oldAlpha1 = UnityEngine.GUI.backgroundColor;
		// Zeroing the alpha of GUI.backgroundColor hides the background drawing of the box below.
		oldAlpha1.a = transparency1;
		UnityEngine.Color newAlpha1;
		UnityEngine.GUI.backgroundColor = newAlpha1 = oldAlpha1;
		// Main box
		UnityEngine.GUI.Box(boxAll, icon);
		float transparency2;
		transparency2 = ((float) 1);
		UnityEngine.Color oldAlpha2;
		// Reads the colour again after the change, so this sets alpha to 1 rather than back to its
		// value before OnGUI, and later controls get an opaque background.
		oldAlpha2 = UnityEngine.GUI.backgroundColor;
		oldAlpha2.a = transparency2;
		UnityEngine.Color newAlpha2;
		UnityEngine.GUI.backgroundColor = newAlpha2 = oldAlpha2;
		if(UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - 100), 15, (float) 70, (float) 50), content_button1, home_button1))
		{
		}
		if(UnityEngine.GUI.Button(guiText1, Content1_buttons1, style_button_DF_controller1))
		{
		}
		UnityEngine.GUI.Label(guiContent1, Content1, style1);
		// RepeatButton returns true on every frame it is held, whereas Button fires once on
		// release.
		if(UnityEngine.GUI.RepeatButton(btn1Rect, Content1_buttons1, style_button_SF_controller1))
		{
		}
		UnityEngine.GUI.Label(guiContent2, Content11, style1);
		if(UnityEngine.GUI.RepeatButton(btn2Rect, Content1_buttons1, style_button_25_Hardrive1))
		{
		}
		// Starts both coroutines and lets their guards choose. When closed, AnimateBox_old takes
		// its first step before AnimateBox starts, so AnimateBox sees (-165, 5) and quits. When
		// open, only AnimateBox passes its guard. In mid-slide, neither guard passes.
		if(UnityEngine.GUI.Button(menuRect, content_menu1, menu_button1))
		{
		StartCoroutine(AnimateBox_old());
		StartCoroutine(AnimateBox());
		Clicked = true;
		// Sets a shared static that other scripts can read, on every menu click whether the panel
		// opens or closes.
		globalvariables.HardDriveMove = true;
		}
	}

	/// <summary>
	/// Loops until both x ≥ 5 and offset ≥ 171. From (-170, 0) that takes 35 steps and stops at (5,
	/// 175), because 170 is still below 171.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateBox_old ()
	{
		if((MyBoxLeft == -170) || (MyBoxLeft2 == 0))
		{
			while((MyBoxLeft < 5) || (MyBoxLeft2 < 171))
			{
				MyBoxLeft += 5;
				MyBoxLeft2 += 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Runs from any offset at or past the open thresholds and steps down until both values reach
	/// -170 and 0. From (5, 175) that is 35 steps.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateBox ()
	{
		if((MyBoxLeft >= 5) || (MyBoxLeft2 >= 171))
		{
			while((MyBoxLeft > -170) || (MyBoxLeft2 > 0))
			{
				MyBoxLeft -= 5;
				MyBoxLeft2 -= 5;
				yield return null;
			}
		}
	}

	public virtual void Main ()
	{
	}
}
[System.Serializable]
public class slowMoveObject_ENC : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The transform that actually moves: its position is overwritten on each frame the flag is on.
	/// </summary>
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	/// <summary>
	/// Measured once in Start, so it stays fixed while startMarker closes in, and the fraction
	/// keeps rising toward 1.
	/// </summary>
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowMoveObject_ENC()
	{
		speed = 9f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		// Time is measured from when the flag turns on: Update keeps startTime current while the
		// flag is off.
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		// Static flag read every frame. Clearing it leaves the object where it stopped; nothing
		// moves it back.
		if(globalvariables.ENC_round_button_clicked)
		{
			float distCovered1;
			// With speed 9, one frame at 60 fps after the flag turns on gives 0.0167 × 9 ≈ 0.15
			// units, a fraction of 0.05 over a length of 3.
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			// The lerp starts from the current position, not the original one, so each frame
			// covers a growing share of what is left and the motion eases out. Lerp clamps the
			// fraction to 1, so past that point the object sits at endMarker. With speed 9 and
			// length 3, that happens from about 0.33 s after the flag turns on.
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme as slowMoveObject_ENC, driven by
/// globalvariables.power_round_button_clicked at speed 9.
/// </summary>
[System.Serializable]
public class slowMoveObject_power : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowMoveObject_power()
	{
		speed = 9f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.power_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			// Logs the same journeyLength on every frame the flag is on, because the value is
			// fixed after Start.
			UnityEngine.MonoBehaviour.print(("journeyLength" + journeyLength));
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by HD_round_button_clicked at speed 9, so it reaches
/// endMarker once the elapsed time is at least the length divided by 9.
/// </summary>
[System.Serializable]
public class slowlyMoveObjects_HD : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowlyMoveObjects_HD()
	{
		speed = 9f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.HD_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by TopFanBoard_round_button_clicked.
/// </summary>
[System.Serializable]
public class slowlyMoveOut_TopFanBoard : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowlyMoveOut_TopFanBoard()
	{
		// Speed 2 is slower than the speed-9 movers. With length 3, the fraction reaches 1 at 1.5
		// s after the flag turns on.
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.TopFanBoard_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same scheme on startMarker2 and endMarker2, driven by Drive_round_button_clicked.
/// </summary>
[System.Serializable]
public class slowly_Move_Out_DenseCover : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker2;
	public UnityEngine.Transform endMarker2;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_Move_Out_DenseCover()
	{
		// Unlike the others, this distance is also scaled by deltaTime, which makes it depend on
		// frame rate. At 60 fps, 10 s after the flag turns on gives 10 × 0.5 × 0.0167 ≈ 0.083 units.
		speed = 0.5f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker2.position, endMarker2.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.Drive_round_button_clicked)
		{
			float distCovered1;
			// The fraction per frame stays tiny, so the object creeps toward endMarker2. With a
			// length of 1 at 60 fps, the fraction reaches 1 only about 120 s after the flag turns
			// on (120 × 0.5 × 0.0167 ≈ 1).
			distCovered1 = ((UnityEngine.Time.time - startTime) * speed) * UnityEngine.Time.deltaTime;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker2.transform.position = UnityEngine.Vector3.Lerp(startMarker2.position, endMarker2.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by SSD_PowerSupply_round_button_clicked at speed 9.
/// </summary>
[System.Serializable]
public class slowly_Move_Out_SSD_PS : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_Move_Out_SSD_PS()
	{
		speed = 9f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.SSD_PowerSupply_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by BackDrive_round_button_clicked at speed 2, so it arrives
/// once the elapsed time is at least half the marker distance.
/// </summary>
[System.Serializable]
public class slowly_move_Out_GizmoBackDrive : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_Out_GizmoBackDrive()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.BackDrive_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by BelowPS_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_Out_belowPS : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_Out_belowPS()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.BelowPS_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by PS_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_DensePS : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_DensePS()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.PS_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by FOUR_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_FOUR : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_FOUR()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.FOUR_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by Fan_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_GizmoFan : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_GizmoFan()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.Fan_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by GizmoNewDrive_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_GizmoNewDrive : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;
	
	public slowly_move_out_GizmoNewDrive()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.GizmoNewDrive_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme on its own startMarker_ENC, endMarker_ENC and journeyLength2 fields,
/// driven by TopMB_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_GizmoTopMB : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker_ENC;
	public UnityEngine.Transform endMarker_ENC;
	public float speed;
	private float startTime;
	private float journeyLength2;
	public UnityEngine.Transform target;
	public float smooth;
	
	public slowly_move_out_GizmoTopMB()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength2 = UnityEngine.Vector3.Distance(startMarker_ENC.position, endMarker_ENC.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.TopMB_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength2;
			startMarker_ENC.transform.position = UnityEngine.Vector3.Lerp(startMarker_ENC.position, endMarker_ENC.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by POWERUNIT_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_POWERUNIT : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;
	
	public slowly_move_out_POWERUNIT()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.POWERUNIT_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by THREE_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_THREE : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_THREE()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.THREE_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by TWO_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_TWO : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_TWO()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.TWO_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by TopFan_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_TopFan : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_TopFan()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.TopFan_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by cacheFlash_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowly_move_out_cacheFlash : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;

	public slowly_move_out_cacheFlash()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.cacheFlash_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
/// <summary>
/// Uses the same timing scheme, driven by processor_round_button_clicked at speed 2.
/// </summary>
[System.Serializable]
public class slowlymove_out_processor : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform startMarker;
	public UnityEngine.Transform endMarker;
	public float speed;
	private float startTime;
	private float journeyLength;
	public UnityEngine.Transform target;
	public float smooth;
	
	public slowlymove_out_processor()
	{
		speed = 2f;
		smooth = ((float) 1);
	}

	public virtual void Start ()
	{
		startTime = UnityEngine.Time.time;
		journeyLength = UnityEngine.Vector3.Distance(startMarker.position, endMarker.position);
	}

	public virtual void Update ()
	{
		if(globalvariables.processor_round_button_clicked)
		{
			float distCovered1;
			distCovered1 = (UnityEngine.Time.time - startTime) * speed;
			float fracJourney1;
			fracJourney1 = distCovered1 / journeyLength;
			startMarker.transform.position = UnityEngine.Vector3.Lerp(startMarker.position, endMarker.position, fracJourney1);
		}
		else
		{
			startTime = UnityEngine.Time.time;
		}
	}

	public virtual void Main ()
	{
	}
}
