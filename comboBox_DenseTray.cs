/*
 * Shows a drop-down product menu with Unity's immediate-mode GUI and loads a scene for the chosen
 * entry. The closed button is drawn disabled while any of the three globalvariables.touchedIcon
 * flags is set. Pressing it sets globalvariables.editing, which opens one button per items entry.
 * Picking an entry stores it in selectedItem, and Update compares selectedItem with items by index
 * every frame to choose the scene. The enable and disable methods toggle the Guiscript component.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class comboBox_DenseTray : MonoBehaviour
{
public string selectedItem = " Select Product";
public  string[] items = new string[ 3];


public Rect comboBox = new Rect(Screen.width, Screen.height, 250, 50);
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





public RaycastHit hit_button;
public int layerMask_button = 131072;
public static int guiDepth = -1;
public MyGui Guiscript;
void Start()
{
	
	
}
void OnGUI()
	
{		
	// Lower GUI.depth draws on top, so once the list opens, this script (1) draws beneath
	// touchScreen_rotate's GUI (0).
	GUI.depth = guiDepth;
{ 
Rect box = new Rect(0, 250, 500, 70);


// A disabled GUI button is still drawn but ignores input.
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
                selectedItem = "Select Product";
                globalvariables.editing = true;

            }
            if (globalvariables.editing == true)
            {
                guiDepth = 1;
                touchScreen_rotate.guiDepth = 0;
                // Entry i sits at comboBox.y + height*(i+1); with y 100 and height 50, entries
                // fall at 150, 200 and 250.
                for (int i = 0; i < items.Length; i++)

                    
                    if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
                    {
                        guiDepth = 1;

                        selectedItem = items[i];
                        globalvariables.editing = false;
                        touchScreen_rotate.guiDepth = 0;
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




    void Update()
    {
        // Checks run in index order and each match calls LoadLevel. Index 5 loads by build index 1
        // rather than by scene name.
        if (selectedItem == items[0])
        {
            Application.LoadLevel("3-5StandardDrive");
        }
        if (selectedItem == items[1])
        {
            Application.LoadLevel("Standard_Drive");
        }
        if (selectedItem == items[2])
        {
            Application.LoadLevel("HighlyAccelaratedFlash");
           
        }
        if (selectedItem == items[3])
        {
            Application.LoadLevel("HighDensityDriveTray");
        }


        if (selectedItem == items[4])
        {
            Application.LoadLevel("SMU");
        }

        if (selectedItem == items[5])
        {
            Application.LoadLevel(1);
        }




    }

    void Main () {
    	
    	globalvariables.targetRotation = 180;
    	
    	}
}
