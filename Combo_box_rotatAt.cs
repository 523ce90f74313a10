/*
 * Runs a product-viewer screen in Unity's immediate-mode GUI. At start a coroutine slides
 * rotateDF_Cont forward. Each OnGUI pass draws home, help and close icons, two text panels (SF and
 * HD) whose y positions are animated by coroutines, and a drop-down list whose selection raises
 * flags in globalvariables. Update reads flags clicked2 and clicked3 and turns this object a step
 * toward Target or Target2. The shared state that links these parts is the static flags
 * popClicked_SF, popClicked_HD and editing, the panel y values and the global click flags.
 */
using UnityEngine;
using System.Collections;

public class Combo_box_rotatAt : MonoBehaviour
{
	
  //variable
  public string selectedItem = " Select Product";
  public string[] items = new string[3];
  /// <summary>
  /// Header rectangle of the drop-down; list entries are stacked directly below it, each one
  /// header-height lower.
  /// </summary>
  public Rect comboBox = new Rect(Screen.width,Screen.height,250,50);
  /// <summary>
  /// True while the item list is open; it becomes true only when the header is pressed after a
  /// cross button has set clickCount to 1, and false when an entry is chosen.
  /// </summary>
  static public bool editing;
  public GUIStyle button_style1;
  public Vector3 euler_hd;
  public Renderer renderer1,renderer2,renderer3,renderer4,renderer5,renderer6,renderer7,renderer8,renderer10,renderer11,renderer23,renderer24;  
  public GameObject DF_subobj1,DF_subobj2,DF_subobj3,DF_subobj4,DF_subobj5,DF_subobj6,DF_subobj7,DF_subobj8;  
  float target = 180;
  public float rotationSpeed = 40;
  public GameObject rotateDF_Cont;
  public GameObject SF_cont;
  public GameObject HD_Cont;
  public int count;
  static public bool menuClicked = false;
  public GameObject ObjectisCube2;
  static public bool helpButtonClicked = true;
 
  /// <summary>
  /// Top edge of the SF and HD panels: 1020 is the hidden position and 750 the shown one, so each
  /// slide takes (1020-750)/5 = 54 frames.
  /// </summary>
  public float MyBoxDownFinal = 1020,MyBoxDownFinal_HD=1020 ;
  public Texture popIcon_SF,popTxtBG,popTxtBG_HD,popTxtBG_cross,popTxtBG_HD_cross,popIcon_HD,popTxtMsg,popIcon_home,popIcon_close,popIcon_help,popIcon_help_content;
	public int MyBox_help=100;
    /// <summary>
    /// Set true at the end of a slide-in and false at the end of a slide-out; the icon and cross
    /// buttons check them to decide which slide they may start.
    /// </summary>
    static public bool popClicked_SF = false,popClicked_HD = false;
	static public bool onSF_PopUpFlag = false, onHD_PopUpFlag = false;
    /// <summary>
    /// 0 after an info icon is pressed and 1 after a cross is pressed; it decides what a press on
    /// the drop-down header does.
    /// </summary>
    public int clickCount;
    public GUISkin skin;
    public Transform Target,Target2;
    public Quaternion newRotation;
    public float duration = 0.5f;
    public float alpha;

    public virtual void Start()
    {
        StartCoroutine(push_rotateDF_Cont());
    }  
	
/// <summary>
/// Runs only if the container starts at exactly z = -12 and moves it 0.35 per frame until z is no
/// longer below -8; from -12 that takes 12 frames and ends near -7.8.
/// </summary>
public virtual IEnumerator push_rotateDF_Cont()
	{

	if(rotateDF_Cont.transform.position.z == -12)
	{
    while (rotateDF_Cont.transform.position.z < -8)
	{
 Vector3 contPosition = rotateDF_Cont.transform.position;
 contPosition.z += 0.35f;
 rotateDF_Cont.transform.position = contPosition;
 yield return null;

    }}
	}

  /// <summary>
  /// Changes only the alpha of GUI.backgroundColor, which affects the controls drawn after it;
  /// callers set 0 before an icon button so only its texture shows, then set 1 again.
  /// </summary>
  static void SetGuiBackgroundAlpha(float newAlpha)
  {
	  Color bgColor = GUI.backgroundColor;
	  bgColor.a = newAlpha;
	  GUI.backgroundColor = bgColor;
  }
	
  public virtual void  OnGUI (){
	   // Both panels are rebuilt from the current y values on every pass, so coroutine changes to
	   // those values show up as motion.
	   Rect MyBox = new Rect(5,MyBoxDownFinal,590, 90);
	   Rect MyBox_HD = new Rect(5,MyBoxDownFinal_HD,590, 90);
	   GUI.Box(MyBox,popTxtBG);
	   GUI.Box(MyBox_HD,popTxtBG_HD);
	  
	   //Textures for info boxes
	    Rect MyBox1 = new Rect(140, 500,50, 50);
	   Rect MyBox1_HD = new Rect(235,530,50, 50);
	  Rect MyBox_cross = new Rect(Screen.width-40,MyBoxDownFinal-34,42,40);
	  Rect MyBox_cross_HD = new Rect(Screen.width-40,MyBoxDownFinal_HD-34,42,40);
	  Rect MyBox_home = new Rect(Screen.width-180,0,50, 50);
	  GUI.Box(MyBox_home,popIcon_home);
	  Rect MyBox_help = new Rect(Screen.width-120,0,50, 50);
	  GUI.Box(MyBox_help,popIcon_help);
	  Rect MyBox_close = new Rect(Screen.width-60,0,50, 50);
	  GUI.Box(MyBox_close,popIcon_close);
     // RepeatButton returns true on every frame the button is held, not just once per click.
     if(GUI.RepeatButton(MyBox_home,new GUIContent(popIcon_home,"Home"))) Application.LoadLevel("startPage");
	    if(GUI.RepeatButton(MyBox_help,new GUIContent(popIcon_help,"Help"))) Application.LoadLevel("helpfile");
	   if(GUI.RepeatButton(MyBox_close,new GUIContent(popIcon_close,"Close")))Application.Quit();
	  
	   //Button (Cross)***************************************
	  SetGuiBackgroundAlpha(0);
	 if(GUI.RepeatButton(MyBox_cross,new GUIContent(popTxtBG_cross,"Click to close the text")))
	  {clickCount=1;
      // The slide-out starts only when the panel is fully in; popClicked_SF becomes true only
      // after the slide-in finishes.
      if(popClicked_SF)
	  StartCoroutine(AnimateSliderBox_out());
	   
	  }
	  SetGuiBackgroundAlpha(1);
	  
	  SetGuiBackgroundAlpha(0);
	 if(GUI.RepeatButton(MyBox_cross_HD,new GUIContent(popTxtBG_HD_cross,"Click to close the text")))
	  {clickCount=1;
      if(popClicked_HD)
	  StartCoroutine(AnimateSliderBox_out_HD());
	   
	  }
	  SetGuiBackgroundAlpha(1);
	  
	  
	// Exact comparisons: the SF icon appears only when euler_hd.y is exactly 0 and the HD icon
	// only when it is exactly 180.
	if(euler_hd.y==0)
	{
	 SetGuiBackgroundAlpha(0);
	 if(GUI.RepeatButton(MyBox1,new GUIContent(popIcon_SF,"Click to view the text")))
	  {clickCount=0;
	   
      // A slide started while the panel is already moving skips its loop because the start value
      // no longer matches, but it still sets the flag as soon as it runs.
      if(popClicked_SF==false)
	  StartCoroutine(AnimateSliderBox_in());
	  }
	  SetGuiBackgroundAlpha(1);
	  }
	if(euler_hd.y==180)
	{
	SetGuiBackgroundAlpha(0);
	 if(GUI.RepeatButton(MyBox1_HD,new GUIContent(popIcon_HD,"Click to view the text")))
	  {clickCount=0;
	   
      if(popClicked_HD==false)
	  StartCoroutine(AnimateSliderBox_in_HD());
	  }
	  SetGuiBackgroundAlpha(1);
	}
	  
	  //Drop Down Menu
	  
	  Rect msgBox = new Rect(0,250,500, 70);
	  
	  
	  // When clickCount is 0 the message box is drawn only on frames while the header is held;
	  // when it is 1 the list opens.
	  if (GUI.RepeatButton(comboBox, selectedItem,button_style1))
	  {
	  selectedItem = "Select Product";
	  if(clickCount==0)  GUI.Box(msgBox,popTxtMsg);//New SS box for displaying messge
	  if(clickCount==1)  editing = true;
	  }
			
      if (editing)
		{
		  	for( var i =0;i<items.Length;i++){
		// Entry i sits at comboBox.y + height*(i+1); with y 100 and height 50, entry 0 is at 150
		// and entry 1 at 200.
		if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height*(i)+comboBox.height+comboBox.y, comboBox.width, comboBox.height),items[i],button_style1)) {
				selectedItem = items[i];
				editing = false;
			}
		  
	 }
		}
	  
	 // These run on every GUI pass, so clicked2 and clicked3 are set again after Update clears
	 // them, and the turn repeats as long as the item stays selected.
	 if(selectedItem == items[0]) globalvariables.clicked0 = true;
	  if(selectedItem == items[1])globalvariables.clicked1=true;
	  if(selectedItem == items[2])globalvariables.clicked2=true;
	  if(selectedItem == items[3])globalvariables.clicked3=true;
	  
	  
	  //Drop Down Menu end	  
    }
	 /// <summary>
	 /// Slides the SF panel down from 750 to 1020 in steps of 5; if the panel is not at 750 the
	 /// loop is skipped, but the flag is still cleared.
	 /// </summary>
	 public virtual IEnumerator AnimateSliderBox_out () {
	 if(MyBoxDownFinal == 750){
	  while (MyBoxDownFinal <1020) {
		MyBoxDownFinal += 5;
		yield return null;
		
      }}
      popClicked_SF = false;
  }
  
   /// <summary>
   /// Mirror of the slide-out: runs from 1020 up to 750, then marks the panel as shown.
   /// </summary>
   public virtual IEnumerator AnimateSliderBox_in () {
   
	  
	 if(MyBoxDownFinal == 1020){
      while (MyBoxDownFinal >750) {
		MyBoxDownFinal -= 5;
		yield return null;
		
      }}
	  
      popClicked_SF = true;
  }
   /// <summary>
   /// The same slide-out, using the HD panel's own y value and flag.
   /// </summary>
   public virtual IEnumerator AnimateSliderBox_out_HD () {
	 if(MyBoxDownFinal_HD == 750){
	  while (MyBoxDownFinal_HD <1020) {
		MyBoxDownFinal_HD += 5;
		yield return null;
		
      }}
      popClicked_HD = false;
  }
  
   /// <summary>
   /// The same slide-in, using the HD panel's own y value and flag.
   /// </summary>
   public virtual IEnumerator AnimateSliderBox_in_HD () {
   
	  
	 if(MyBoxDownFinal_HD == 1020){
      while (MyBoxDownFinal_HD >750) {
		MyBoxDownFinal_HD -= 5;
		yield return null;
		
      }}
	  
      popClicked_HD = true;
  }
	/// <summary>
	/// clicked3 is checked before clicked2, so if both are set in one frame, both turns are applied
	/// with the HD turn first; the first two blocks have no effect.
	/// </summary>
	public virtual void  Update (){
	  
  if((selectedItem == items[0])&&(globalvariables.clicked0))
  {
  }
  if((selectedItem == items[1])&&(globalvariables.clicked1))
  {
  }

   if(globalvariables.clicked3){
  print("globalvariables.clicked3 == true");
  
    RotateToPositiontoHD();
  }
   
    if(globalvariables.clicked2){
		RotateToPositiontoSF();
  }   
	}
	
	public virtual void  lerpAlpha (){
    // PingPong makes t rise from 0 to 1 and fall back over each duration; with duration 0.5, at
    // time 0.25 the value is 0.25/0.5 = 0.5, which becomes the container's alpha.
    float pingPong = Mathf.PingPong (Time.time, duration) / duration;
    alpha = Mathf.Lerp (0, 1, pingPong);
	Color contColor = rotateDF_Cont.renderer.material.color;
	contColor.a = alpha;
	rotateDF_Cont.renderer.material.color = contColor;
}
    public virtual void RotateToPositiontoHD()
    {
        if (globalvariables.clicked3)
        {
			print("Target2.position");
            // LookRotation aims along the line from Target2 to this object; zeroing the x and z
            // parts leaves only the y and w parts, which restricts the turn to the vertical axis.
            newRotation = Quaternion.LookRotation(transform.position - Target2.position, Vector3.forward );
            newRotation.z = 0;
            newRotation.x = 0;
            // Each call moves a Time.deltaTime*2 fraction of the way; at 60 fps that is about 3%
            // of the remaining angle.
            transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2);
			// Clearing the flag makes each call a single step; OnGUI sets the flag again while the
			// item stays selected.
			globalvariables.clicked3 = false;
        }
    }
	
	public virtual void RotateToPositiontoSF()
    {
        if (globalvariables.clicked2)
        {
            newRotation = Quaternion.LookRotation(transform.position - Target.position, Vector3.forward );
            newRotation.z = 0;
            newRotation.x = 0;
            transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2);
			globalvariables.clicked2 = false;
        }
    }
    
	
	/// <summary>
	/// Sets the material alpha of all eight DF sub-objects to 1, which makes them fully opaque.
	/// </summary>
	public virtual void  Main (){
	   //Default Sub-Obj Transparency
	     float OpacityBoost;
		 OpacityBoost=1;
	    Color subobjColor = DF_subobj1.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj1.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj2.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj2.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj3.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj3.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj4.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj4.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj5.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj5.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj6.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj6.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj7.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj7.renderer.material.color=subobjColor;
	    subobjColor = DF_subobj8.renderer.material.color;
	    subobjColor.a=OpacityBoost;
	    DF_subobj8.renderer.material.color=subobjColor;
		}
}
