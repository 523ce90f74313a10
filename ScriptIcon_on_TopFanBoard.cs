/*
 * Drives one clickable 3D icon and its pop-up text panel. Each physics step, FixedUpdate shows the
 * icon only while target_SF faces the look-at object. A left-click raycast on a "TopFanBoard_tag"
 * collider disables the sibling icon scripts and starts dissolve_SF, which hides icons, swaps the
 * block module's transparency components and, 4.5 seconds later, sets popClicked_TopFanBoard so
 * that OnGUI draws a bottom text panel whose visible height the slider coroutines animate. The
 * panel's close button runs SF_buttonClicked, which, like home_buttonClicked, undoes that state
 * through static flags here and fields on globalvariables.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScriptIcon_on_TopFanBoard : MonoBehaviour {
//variables for the demo
public RaycastHit hit;  
    public GameObject gameObject2;
    public GameObject gameObject_TopFanBoard;   
    public GameObject gameObject_Blk_Module;     
    public GameObject gameObject_TopFanBoard_ToFollow_cube;     
    /// <summary>
    /// Copied from the follow cube on every FixedUpdate; both reset methods move the board back to
    /// this point.
    /// </summary>
    public Vector3 followthisObject_for_TopFanBoard;    
    /// <summary>
    /// Holds a boxed int layer mask, either 1&lt;&lt;30 (only layer 30) or its complement (every
    /// layer but 30), and is cast back to int for the raycast.
    /// </summary>
    private object layerMask_TopFanBoard;    
    public GameObject TopFanBoard_To_LookAt_object;     
    /// <summary>
    /// Static, so every instance shares it; OnGUI draws the panel only while it is true.
    /// </summary>
    public static bool popClicked_TopFanBoard = false;
    public static bool popClicked_TopFanBoard_pushOut = false;    
    /// <summary>
    /// Used as the y position of windowRect1_TopFan in Start.
    /// </summary>
    public int MyBoxDownFinal_SF = 1020;    
    public float MyBoxDownFinal_HD = 1020.0f;  
public Texture popTxtBar_SF;   
    public Texture popTxtBG_cross;   
    public Texture popTxtBG;
    public Texture tex2;
    public Renderer TopFanBoard_icon;
    public Renderer processor_icon;
    public Renderer TopFan_icon;
    public Renderer cacheFlash_icon; 
    public Rect windowRect1_TopFan;
    public GUIStyle cctextstyle_header;
    public GUIStyle cctextstyle;
    public GUIStyle Othertextstyle;    
    public GUIContent butforCCtextBox;
    public GUIStyle butStyleforCCtextBox;    
    public object divide_cross_SF;
    private float increment;
    public float speed=0.05f;
    public int count = 1;
    private bool isClicked = false;
    public static Quaternion startRot;
    /// <summary>
    /// Pixels from the screen bottom to the panel top; the panel is 115 pixels tall, so 115 shows
    /// all of it and 80 leaves its lower 35 pixels off screen.
    /// </summary>
    public int heightValue;
    public Rect popTxt_SF_closeButton;
    public static bool ccTxtBoxUpDown = false;    
    /// <summary>
    /// butWidth/butHeight size the collapse button and butWidth1/butHeight1 the expand button at
    /// the same spot; pressing either one zeroes its own pair and gives the other pair its size.
    /// </summary>
    public int butWidth = 45;
    public int butHeight = 50;
    public int butWidth1;
    public int butHeight1;
    public Transform Target;
    public Transform ObjectToRotateBack;
    public float RotationSpeed = 0.05f;
    public Quaternion _lookRotation;
    public Vector3 _direction;
    public static bool rotation_on = false;    
    public Transparency_All_blockModule dissolve_object_blkModule;
    public Transparency_All_off_BlockModule enable_object_blkModule;
    public MyGui Guiscript;  
    public Transform target_SF;    
    public void Start(){
        gameObject2 = this.gameObject;
        int myWidth_SF = 640;
        int myScreenWidth = Screen.width;
        // Integer division follows, so on a 1920-pixel screen the x offset is (1920 - 640) / 2 =
        // 640.
        int myBoxWidth = myScreenWidth - myWidth_SF;
        divide_cross_SF = myBoxWidth / 2;
        windowRect1_TopFan = new Rect((int)divide_cross_SF, MyBoxDownFinal_SF, Screen.width, 180);
        cctextstyle_header = new GUIStyle();
        Font myFont = (Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle_header.font = myFont;
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white;
        cctextstyle = new GUIStyle();
        Font myFont4 = (Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle.font = myFont4;
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;                    
    }
    public void OnGUI (){
        if (popClicked_TopFanBoard == true)  {                
            // Started on every OnGUI call while the panel is shown, but it acts only when
            // heightValue is exactly 75; the first such call raises it to 80 before yielding, so
            // the calls after it do nothing.
            StartCoroutine(AnimateSliderBox_in());                 
            // Anchored so that the top edge sits heightValue pixels above the screen bottom.
            GUILayout.BeginArea(new Rect(5,Screen.height - heightValue, Screen.width - 10, 115), string.Empty, GUI.skin.window);
                GUI.Label(new Rect(35, -1, Screen.width - 10, 115), "Cache Blades",cctextstyle_header);
                GUI.Label(new Rect(35, 22, Screen.width - 10, 115), "Dual cache blades hold up to 128GB each; 256GB total per system.",cctextstyle);
                // Alpha 0 hides the close button's frame so only its texture shows; alpha goes
                // back to 1 before the toggle buttons are drawn.
                Color bgColor = GUI.backgroundColor;
                bgColor.a = 0;
                GUI.backgroundColor = bgColor;
                popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
                // RepeatButton returns true on each call while held. On the first call isClicked
                // is still false, so SF_buttonClicked returns at once; isClicked is then set, and
                // a later call with the button and the left mouse still down performs the reset.
                if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) {
                        SF_buttonClicked();
                        isClicked = true;                         
                    }                          
                    // Draws the tex2 strip beside the close button while the mouse is over its
                    // rect.
                    if (popTxt_SF_closeButton.Contains(Event.current.mousePosition)) {
                        GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
                     }                    
                bgColor = GUI.backgroundColor;
                bgColor.a = 1;
                GUI.backgroundColor = bgColor;
                // Collapse. AnimateSliderBox_out runs up to its first yield right away, so from
                // 115 heightValue is already 110 when the next line checks for 120;
                // AnimateSliderBox_out_new therefore starts only when the panel was raised to 120
                // by AnimateSliderBox_in_new. Both end at 80.
                if (GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox)){                        
                        StartCoroutine(AnimateSliderBox_out());
                        if (heightValue == 120) StartCoroutine(AnimateSliderBox_out_new());
                        butWidth = 0;
                        butHeight = 0;
                        GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
                        butWidth1 = 45;
                        butHeight1 = 50;
                        GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
                    }
                    // Expand. AnimateSliderBox_in_new acts only from 80 and raises the panel to
                    // 120, after which the collapse button takes the spot again.
                    if (GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox)){                        
                        StartCoroutine(AnimateSliderBox_in_new());
                        butWidth = 45;
                        butHeight = 50;
                        GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
                        butWidth1 = 0;
                        butHeight1 = 0;
                        GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
                    }
            GUILayout.EndArea ();
        }//end of popClicked_TopFanBoard==true
    }//end of OnGUI
    /// <summary>
    /// Undoes the click state, but only once isClicked is set and the left mouse is held.
    /// </summary>
    public void SF_buttonClicked(){        
        if (isClicked == true && Input.GetMouseButton(0)){
            if (popClicked_TopFanBoard==true){                    
                popClicked_TopFanBoard=false;
                popClicked_TopFanBoard_pushOut = true;
            }
            globalvariables.hideOtherObject_TopFanBoard = false;
            dissolve_object_blkModule.enabled = false;
            enable_object_blkModule.enabled = true;
            globalvariables.load_TopFanBoard_Object_to_centre = false;
            // Returns the board to the follow-cube position recorded in FixedUpdate.
            gameObject_TopFanBoard.transform.position = followthisObject_for_TopFanBoard;
            // Restores the layer-30-only mask so the icon can be hit again.
            layerMask_TopFanBoard = 1<<30;
            globalvariables.touchedIcon_TopFanBoard = false;            
            (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
            (GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;            
            // Cleared so that the next close needs a fresh press to set it again.
            isClicked = false;
            // camera is the Camera on this GameObject; the view is narrowed and the block module
            // turned to 180 degrees about y.
            camera.fieldOfView = 8.0F;
            gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0, 180, 0);                
            // Restores the icon scales that dissolve_SF set to zero.
            processor_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
            TopFan_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
            cacheFlash_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
        }//end of isClicked==true
    }//end of SF_buttonClicked
    /// <summary>
    /// The same reset as SF_buttonClicked, with no click check; it leaves the field of view, the
    /// module rotation and isClicked alone.
    /// </summary>
    public void home_buttonClicked(){
        if (popClicked_TopFanBoard == true)  {                
            popClicked_TopFanBoard=false;
            popClicked_TopFanBoard_pushOut = true;
        }
        globalvariables.hideOtherObject_TopFanBoard = false;
        dissolve_object_blkModule.enabled = false;
        enable_object_blkModule.enabled = true;
        gameObject_TopFanBoard.transform.position = followthisObject_for_TopFanBoard;
        layerMask_TopFanBoard = 1<<30;
        globalvariables.touchedIcon_TopFanBoard = false;            
        (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;
        globalvariables.load_TopFanBoard_Object_to_centre = false;            
        processor_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
        TopFan_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
        cacheFlash_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
    }//end of home_buttonClicked
    /// <summary>
    /// All four methods act on the same Guiscript; the SF and HD variants are identical and change
    /// it only if it is not already in the wanted state.
    /// </summary>
    public void enableSF_txt(){
        if (Guiscript.enabled==false) Guiscript.enabled=true;   
    }//end of method
    public void enableHD_txt(){
        if (Guiscript.enabled==false) Guiscript.enabled=true;   
    }//end of method    
    public void disableSF_txt(){
        if (Guiscript.enabled==true) Guiscript.enabled=false;   
    }//end of method
    public void disableHD_txt(){
        if (Guiscript.enabled==true) Guiscript.enabled=false;   
    }//end of method    
     public void FixedUpdate(){ 
        // FixedUpdate can run zero or several times in one frame, so on a frame count that is a
        // multiple of 30 the collection can repeat or be skipped.
        if (Time.frameCount % 30 == 0) System.GC.Collect();
        Vector3 _direction = (TopFanBoard_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
         // With both vectors of unit length, a dot product above 0.98 means an angle under about
         // 11.5 degrees. The icon is turned back on only if it has not been touched; while it is
         // touched this branch changes nothing, so the mask keeps excluding layer 30.
         if (!(Vector3.Dot(target_SF.transform.forward, _direction) <= 0.98f)) {
            if (globalvariables.touchedIcon_TopFanBoard == false) {
            layerMask_TopFanBoard = 1<<30;
            TopFanBoard_icon.enabled = true;                    
            globalvariables.TopFanBoard_icon_facing = true;
        }}
        else if (Vector3.Dot(target_SF.transform.forward, _direction) <= 0.98f){
            // Outside that cone the icon is hidden and the mask skips layer 30.
            layerMask_TopFanBoard = ~(1<<30);
            TopFanBoard_icon.enabled = false;                    
            globalvariables.TopFanBoard_icon_facing = false;                                           
        }
        followthisObject_for_TopFanBoard.x = gameObject_TopFanBoard_ToFollow_cube.transform.position.x;
        followthisObject_for_TopFanBoard.y = gameObject_TopFanBoard_ToFollow_cube.transform.position.y;
        followthisObject_for_TopFanBoard.z = gameObject_TopFanBoard_ToFollow_cube.transform.position.z;      
        if (Input.GetMouseButton(0)){                   
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The ray reaches at most 100 units and uses the current mask.
            if (Physics.Raycast (ray, out hit,100,((int)layerMask_TopFanBoard))) {
                if (hit.collider.gameObject.tag == "TopFanBoard_tag"){                        
                    globalvariables.touchedIcon_TopFanBoard = true;
                    popClicked_TopFanBoard = false;                    
                    // From here the mask excludes layer 30 until a reset method sets it back, so
                    // holding the button over later steps does not hit colliders on that layer
                    // again.
                    layerMask_TopFanBoard = ~(1<<30);
                    (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = false;
                    // The combo box script, which the reset methods enable, is not disabled here.
                    globalvariables.TopFanBoard_round_button_clicked = true;                                                           
                    if (globalvariables.touchedIcon_TopFanBoard == true && popClicked_TopFanBoard == false) disableSF_txt();
                    StartCoroutine(dissolve_SF());
                    
                }                
            }            
        }                       
    }//end of FixedUpdate    
    /// <summary>
    /// Timeline: icons hidden and shrunk at once, transparency switched at 2 seconds, panel shown
    /// at 4.5 seconds.
    /// </summary>
    public IEnumerator dissolve_SF() {
        TopFanBoard_icon.enabled = false;
        processor_icon.enabled = false;                
        processor_icon.transform.localScale = Vector3.zero;
        TopFan_icon.transform.localScale = Vector3.zero;
        cacheFlash_icon.transform.localScale = Vector3.zero;
        // The second wait adds to this one, so the panel appears 4.5 seconds after the click.
        yield return new WaitForSeconds(2);
        globalvariables.hideOtherObject_TopFanBoard = true;
        dissolve_object_blkModule.enabled = true;
        enable_object_blkModule.enabled = false;
        yield return new WaitForSeconds(2.5f);
        // Setting this is what makes OnGUI start drawing the panel and starting
        // AnimateSliderBox_in.
        popClicked_TopFanBoard=true;
        globalvariables.TopFanBoard_round_button_clicked = false;
        globalvariables.load_TopFanBoard_Object_to_centre = true;
    }//end of IEnumerator dissolve     
    public IEnumerator AnimateSliderBox_in() {           
        if (heightValue == 75) { 
            // From 75 the loop adds 5 per frame while the value is at most 115, so it passes 115
            // and stops at 120; the step after the loop brings it back to 115.
            while (heightValue <= 115){
                heightValue+=5;
                yield return null;
            }
            heightValue-=5;
        }//end of if heightValue
    }//end of IEnumerator AnimateSliderBox_in      
    public IEnumerator AnimateSliderBox_in_new() {           
        // From 80 the loop stops at 120 after eight frames; any other start value does nothing.
        if (heightValue == 80) while (heightValue <= 115){
                heightValue+=5;
                yield return null;
            }
    }//end of IEnumerator AnimateSliderBox_in_new      
  
    /// <summary>
    /// Runs only from 115. It keeps subtracting 5 while the value is at least 85, so 115 ends at
    /// 80.
    /// </summary>
    public IEnumerator AnimateSliderBox_out() {
        // One step per frame, so 115 reaches 80 after seven frames.
        if (heightValue == 115) while (heightValue >= 85){
                heightValue-=5;
                yield return null;
            }
     }//end of IEnumerator AnimateSliderBox_out    
     /// <summary>
     /// Runs only from 120, and 120 ends at 80 as in AnimateSliderBox_out.
     /// </summary>
     public IEnumerator AnimateSliderBox_out_new() {
        // One step per frame, so 120 reaches 80 after eight frames.
        if (heightValue == 120) while (heightValue >= 85){
                heightValue-=5;
                yield return null;
            }
     }//end of IEnumerator AnimateSliderBox_out_new    
    public void Main(){
        // 115 is the fully raised value that AnimateSliderBox_out needs before it will act.
        heightValue = 115;
    }//end of Main()
}//end of class ScriptIcon_on_TopFanBoard
