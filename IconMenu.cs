/*
 * Starts a coroutine that slides std_tray_box forward when the scene opens; OnGUI draws nothing.
 */
using UnityEngine;
using System.Collections;

public class IconMenu : MonoBehaviour {

	public string selectedItem1=" Select Product";
	public GUIStyle button_style2;
	public Rect comboBox1= new Rect(Screen.width,Screen.height,200,30);
	
	public Texture popIcon_home1;
    public Texture popIcon_close1;
    public Texture popIcon_help1;
	public GameObject std_tray_box;
	public virtual void  Start (){
      StartCoroutine(push_std_tray_box());
	}
	
	public virtual IEnumerator push_std_tray_box()
	{

	// Runs only if z is exactly -20 and adds 0.35 per frame while z < -14; that takes 18 frames
	// and ends near -13.7.
	if(std_tray_box.transform.position.z == -20)
	{
    while (std_tray_box.transform.position.z < -14)
	{
 Vector3 trayPosition = std_tray_box.transform.position;
 trayPosition.z += 0.35f;
 std_tray_box.transform.position = trayPosition;
 yield return null;

    }}
	}
	
    public virtual void  OnGUI (){
	}
	
	public virtual void  Main (){
	}
}
