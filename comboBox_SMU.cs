/*
 * Builds a drop-down product menu with Unity's immediate-mode GUI and loads a scene from the
 * choice. OnGUI draws a header button labelled with selectedItem. Holding it sets the shared
 * globalvariables.editing flag, and OnGUI then also draws one button per entry of items beneath
 * it. Holding an entry copies its text into selectedItem, and the next Update compares that text
 * with items by index and loads the matching scene. Drawing depth lives in static fields, so this
 * menu and touchScreen_rotate swap order through them.
 */
using System;
using UnityEngine;

[Serializable]
public class comboBox_SMU : MonoBehaviour
{
    public string selectedItem;
    public string[] items;
    public Rect comboBox;
    public GUIStyle button_style1, button_style2;
    public float rotationSpeed;
    public GameObject rotateDF_Cont;
    public int count;
    [NonSerialized] public static bool menuClicked;
    public float MyBoxDownFinal,MyBoxDownFinal_HD;
    public int MySF_DefaultText,MyHD_DefaultText;
    [NonSerialized] public static bool popClicked_SF, popClicked_HD;
    [NonSerialized] public static bool onSF_PopUpFlag, onHD_PopUpFlag;
    public Transform target_LookAt;
    public RaycastHit hit_button;
    public int layerMask_button = 131072;
    [NonSerialized] public static int guiDepth;
    public MyGui Guiscript;

    /// <summary>
    /// These defaults apply before Unity writes serialized Inspector values, which replace them.
    /// The header Rect starts with its top-left corner at the screen's bottom-right, read from the
    /// screen size at construction.
    /// </summary>
    public comboBox_SMU()
{
        selectedItem = " Select Product";
        items = new string[3];
        comboBox = new Rect(Screen.width, Screen.height, 250, 50);
        rotationSpeed = 40;
        MyBoxDownFinal = 1020;
        MyBoxDownFinal_HD = 1020;
        MySF_DefaultText = 1020;
        MyHD_DefaultText = 1020;
    }

    static comboBox_SMU()
{
    }

	public virtual void Start()
	{
	}

    public virtual void OnGUI()
    {
        GUI.depth = guiDepth;
        Rect areaofComboMenu = new Rect(0, 250, 500, 70);
        // While any icon flag is set, the header is drawn disabled and the list is not drawn at
        // all. GUI.enabled is restored at once so controls drawn afterwards stay interactive.
        if (globalvariables.touchedIcon_SF || globalvariables.touchedIcon_HD || globalvariables.touchedIcon_power)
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
            if (globalvariables.editing)
{
                guiDepth = 1;
                touchScreen_rotate.guiDepth = 0;
                for (int i = 0; i < items.Length; i++)
                {
                    // Entries stack one header height apart below the header. For example, with y
                    // 5 and height 50, entry 0 sits at y 55 and entry 1 at y 105.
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
        if (Guiscript.enabled == false)
        {
            Guiscript.enabled = true;
        }
    }

    public virtual void enableHD_txt()
    {
        if (Guiscript.enabled == false)
        {
            Guiscript.enabled = true;
        }
    }

    public virtual void disableSF_txt()
    {
        if (Guiscript.enabled)
        {
            Guiscript.enabled = false;
        }
    }

    public virtual void disableHD_txt()
    {
        if (Guiscript.enabled )
        {
            Guiscript.enabled = false;
        }
    }

    public virtual void Update()
    {
        // selectedItem is not cleared after a match, so the load is requested on every Update
        // while the text still matches. Each index is tested independently.
        if (selectedItem == items[0])
            Application.LoadLevel("3-5StandardDrive");
        if (selectedItem == items[1])
            Application.LoadLevel("Standard_Drive");
        if (selectedItem == items[2])
            Application.LoadLevel("HighlyAccelaratedFlash");
        if (selectedItem == items[3])
            Application.LoadLevel("HighDensityDriveTray");
        if (selectedItem == items[4])
            Application.LoadLevel("Gizmo");
        if (selectedItem == items[5])
            Application.LoadLevel("Block Module");
		
}	
    
    public virtual void Main()
{
    globalvariables.targetRotation = 180;
}

}
