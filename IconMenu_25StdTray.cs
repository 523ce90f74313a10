/*
 * Slides the standard tray forward when the scene opens, then draws a close icon on every GUI pass
 * that quits the application while it is held.
 */
using UnityEngine;
using System.Collections;

public class IconMenu_25StdTray : MonoBehaviour {

	public string selectedItem1= "Standard Drive Tray";
	public GUIStyle button_style2;
	public Rect comboBox1= new Rect(2,5,330,50);
	
	public Texture popIcon_home1;
    public Texture popIcon_close1;
    public Texture popIcon_help1;
	public GameObject std_tray_box;
	public virtual void  Start (){
      StartCoroutine(push_std_tray_box());
	}
	
	public virtual IEnumerator push_std_tray_box()
	{

	// Runs only if z equals -16.22 exactly, then adds 0.1 per frame until z reaches -7.99; that is
	// about 83 frames.
	if(std_tray_box.transform.position.z == -16.22f)
	{
    while (std_tray_box.transform.position.z < -7.99f)
	{
 Vector3 trayPosition = std_tray_box.transform.position;
 trayPosition.z += 0.1f;
 std_tray_box.transform.position = trayPosition;
 yield return null;}}}
	
    public virtual void  OnGUI (){
	Rect MyBox_close = new Rect(Screen.width-60,0,64,64);
	  // The int 0 converts to an alpha of 0, so the box and button behind the icon are
	  // transparent.
	  int transparentAlpha= 0 ;

	Color bgColor = GUI.backgroundColor;
	bgColor.a = transparentAlpha;
	GUI.backgroundColor = bgColor;
	GUI.Box(MyBox_close,popIcon_close1);
	
	if(GUI.RepeatButton(MyBox_close,new GUIContent(popIcon_close1,"Close")))Application.Quit();
	 // Restoring alpha 1 keeps the transparency from reaching later GUI code.
	 int opaqueAlpha = 1 ;
	 bgColor = GUI.backgroundColor;
	 bgColor.a = opaqueAlpha;
	 GUI.backgroundColor = bgColor;
		}
	
	public virtual void  Main (){
	}
}
