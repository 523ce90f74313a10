/*
 * Same drop-down menu as the dense-tray combo box, but it builds its own button styles from
 * Resources in Start. Opening the list clears the help, resource and contact flags in
 * globalvariables. Choosing an entry loads a scene and calls home_buttonClicked on four components
 * of ObjectisMainCamera. State is shared with other scripts through globalvariables and the static
 * guiDepth fields.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class comboBox_Highdensitydrive : MonoBehaviour
{
/// <summary>
/// Clicking the closed button resets the label to this text.
/// </summary>
public string selectedItem = "High Density Drive Tray";
public  string[] items = new string[ 3];


public Rect comboBox = new Rect(2, 5, 330, 50);
public GUIStyle button_style1;
public GUIStyle button_style2;
public float rotationSpeed = 40;
public GameObject rotateDF_Cont;
public int count = 0;
public static bool menuClicked = false;
public  float MyBoxDownFinal=1020;

public  float MyBoxDownFinal_HD=1020;

public  int MySF_DefaultText=1020;
public  int MyHD_DefaultText=1020;
public static bool popClicked_SF=false;
public static bool popClicked_HD=false;
public static bool onSF_PopUpFlag = false;
public static bool onHD_PopUpFlag = false;

public Transform target_LookAt;
public GameObject ObjectisMainCamera;





public RaycastHit hit_button;
public int layerMask_button = 131072;
/// <summary>
/// Static, so all instances share one draw depth.
/// </summary>
public static int guiDepth = -1;
public MyGui_DenseTray Guiscript;
void Start()
{
	
            // Start replaces any inspector-assigned styles. Resources.Load returns null for a
            // missing asset, which leaves the font or background unset without an error.
            button_style1 = new GUIStyle();
            Font font = (Font)Resources.Load("tahoma", typeof(Font)) as Font;
            button_style1.font = font;
            Texture2D tex1 = (Texture2D)Resources.Load("button_back_main_new", typeof(Texture2D));

            button_style1.normal.background = tex1;
            button_style1.fontSize = 17;
            button_style1.alignment = TextAnchor.MiddleCenter;
            button_style1.fontStyle = FontStyle.Bold;

        // List entries get a separate hover background, giving a rollover image.
        button_style2 = new GUIStyle();
        Font font2 = (Font)Resources.Load("tahoma", typeof(Font)) as Font;
        button_style2.font = font2;
        Texture2D tex2 = (Texture2D)Resources.Load("button_back_new", typeof(Texture2D));
        button_style2.normal.background = tex2;
        Texture2D tex3 = (Texture2D)Resources.Load("button_back_rollover_new", typeof(Texture2D));
        button_style2.hover.background = tex3;
        button_style2.fontSize = 17;
        button_style2.alignment = TextAnchor.MiddleCenter;
        button_style2.fontStyle = FontStyle.Normal;

}
void OnGUI()
	
{		
	GUI.depth = guiDepth;
{ 
       
        Rect box = new Rect(0, 250, 500, 70);
		
// OnGUI returns without drawing until Start has built the style.
if (button_style1 == null) {
				
			return;
		}

        // While an icon is touched, the button stays visible but cannot open the list.
        if ((globalvariables.touchedIcon_SF == true) || (globalvariables.touchedIcon_HD == true) || (globalvariables.touchedIcon_power == true))
        {
            GUI.enabled = false;
            GUI.RepeatButton(comboBox, selectedItem, button_style1);
            GUI.enabled = true;
        }
        else
        {
            if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
            {
                selectedItem = "High Density Drive Tray";
                globalvariables.editing = true;

            }
            if (globalvariables.editing == true)
            {
                guiDepth = 1;
                touchScreen_rotate_DenseTray.guiDepth = 0;
                // Opening the list clears these three flags, so they are false whenever the list
                // is shown.
                globalvariables.Help_HighDensity_but_clicked =false;
                
                globalvariables.Resource_HighDensity_but_clicked =false;
                
                globalvariables.contact_but_clicked =false;
                
                
                // Layout matches the other combo box: entry i sits one button height below entry
                // i-1.
                for (int i = 0; i < items.Length; i++)

                    if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
                    {
                    	
                    	
                    	// Clearing editing closes the list on the next pass.
                    	globalvariables.editing = false;
                        guiDepth = 1;

                        selectedItem = items[i];
                        globalvariables.editing = false;
                        touchScreen_rotate_DenseTray.guiDepth = 0;
                    }
            }
        }
}

}
public virtual void enableSF_txt()
{

if (Guiscript.enabled==false)
Guiscript.enabled=true;
}

public virtual void enableHD_txt()
{

if (Guiscript.enabled==false)
Guiscript.enabled=true;
}


public  virtual void disableSF_txt()
{
if (Guiscript.enabled==true)
Guiscript.enabled=false;
}

public  virtual void disableHD_txt()
{
if (Guiscript.enabled==true)
Guiscript.enabled=false;
}




    /// <summary>
    /// Update runs every frame, so while selectedItem equals an entry, the load and the four resets
    /// repeat each frame until the scene changes. Each component must exist on ObjectisMainCamera,
    /// or its cast yields null and the call throws.
    /// </summary>
    void Update()
    {
        if (selectedItem == items[0])
        {
            Application.LoadLevel("Standard_Drive");


            ((ScriptIcon_on_Dense_PowerSource)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Dense_PowerSource))).home_buttonClicked();
            ((ScriptIcon_on_DenseDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseDrive))).home_buttonClicked();
            ((scriptIcon_on_BackComp)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_BackComp))).home_buttonClicked();
            ((ScriptIcon_on_DenseENC)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseENC))).home_buttonClicked();
        }
        // Each branch differs only in the scene name; the four home_buttonClicked calls are the
        // same in every branch.
        if (selectedItem == items[1])
        {
            Application.LoadLevel("HighlyAccelaratedFlash");

            ((ScriptIcon_on_Dense_PowerSource)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Dense_PowerSource))).home_buttonClicked();
            ((ScriptIcon_on_DenseDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseDrive))).home_buttonClicked();
            ((scriptIcon_on_BackComp)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_BackComp))).home_buttonClicked();
            ((ScriptIcon_on_DenseENC)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseENC))).home_buttonClicked();
        }
        if (selectedItem == items[2])
        {
            Application.LoadLevel("Gizmo");

            ((ScriptIcon_on_Dense_PowerSource)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Dense_PowerSource))).home_buttonClicked();
            ((ScriptIcon_on_DenseDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseDrive))).home_buttonClicked();
            ((scriptIcon_on_BackComp)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_BackComp))).home_buttonClicked();
            ((ScriptIcon_on_DenseENC)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseENC))).home_buttonClicked();
        }
		if (selectedItem == items[3])
        {
            Application.LoadLevel("Block_Module");

            ((ScriptIcon_on_Dense_PowerSource)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Dense_PowerSource))).home_buttonClicked();
            ((ScriptIcon_on_DenseDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseDrive))).home_buttonClicked();
            ((scriptIcon_on_BackComp)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_BackComp))).home_buttonClicked();
            ((ScriptIcon_on_DenseENC)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_DenseENC))).home_buttonClicked();
        }

    }

    void Main () {
    	
    	globalvariables.targetRotation = 180;
    	
    	}
}
