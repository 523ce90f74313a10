/*
 * Draws a menu button only while globalvariables.euler_hd.y is exactly 0 or 180; each press moves
 * the shared combo-box position.
 */
using UnityEngine;

public class DropDownMenu1 : MonoBehaviour {

	public Rect comboBox2= new Rect(2,5,200,30);
	public string selectedItem2= " MENU";
	public GUIStyle button_style3;

	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		 comboBox2= new Rect(2,5,200,30);
	}
	
	public virtual void  OnGUI (){	
	if((globalvariables.euler_hd.y==180) || (globalvariables.euler_hd.y==0))
	{		
		if(GUI.Button(comboBox2, selectedItem2,button_style3))
		{
		 // Each press shifts the shared position 200 left and 200 up, so a second press moves it
		 // by 400 in total.
		 globalvariables.comboBox_x -=200;
		 globalvariables.comboBox_y -=200;
		 comboBox2 = new Rect(2,5,200,30);
		
        }
	}
	}
	
	public virtual void  Main (){
	}
}
