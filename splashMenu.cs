/*
 * Draws a slide-out side panel with its own open and close button. Clicking that button increments
 * cnt. Update opens the panel when cnt is 1, and closes it and resets cnt when cnt is 2. Position
 * and count are static, so all instances share them.
 */
using UnityEngine;

public class splashMenu : MonoBehaviour {

	public static bool Clicked;
	public static float MyBoxLeft = -170;
	public static float MyBoxLeft2 = 0;
	public static int cnt =0; 

	public GUIContent Content1;
	public GUIStyle style_button_DF_controller;

	public Texture icon2;
	public Texture icon;

	void start () {
	}




	void OnGUI (){
		
		// When MyBoxLeft is -170, the 170-wide panel lies fully left of the screen.
		Rect myGroup = new Rect(MyBoxLeft,10, 170, 460);																// 전체
		Rect myGroup2 = new Rect(MyBoxLeft2,10, 100, 40);														// menu ==>  when box was closed.
		Rect myGroup3 = new Rect(MyBoxLeft + 10, 15, 150, 40);
		Rect myGroup4 = new Rect(MyBoxLeft + 10, 75, 120, 35);
		Rect myGroup5 = new Rect(MyBoxLeft + 10, 140, 120, 35);

		GUI.Box (myGroup, icon);

		if (GUI.Button (myGroup3 ,Content1, style_button_DF_controller)) {
		}

		// The two buttons in between are drawn greyed out and cannot be clicked.
		GUI.enabled = false;

		if (GUI.Button (myGroup4, "HUS130_DiskBox")) {
		}

		if (GUI.Button (myGroup5, "HUS130_FileModule")) {
		}
		GUI.enabled = true;	

		if (GUI.Button (myGroup2, new GUIContent(icon2))) {
			cnt ++;
		}


	}


	void Update () {
		if (cnt ==1) {
			if (MyBoxLeft == -170 && MyBoxLeft2 ==0){
				// Both values step together until both reach their targets. After 175 steps
				// MyBoxLeft is 5 and MyBoxLeft2 is 175, all within one frame.
				while ( MyBoxLeft < 5 || MyBoxLeft2 < 171){
					MyBoxLeft ++;
					MyBoxLeft2 ++;
				}

			}

		} else if (cnt ==2) {
			// cnt stays 1 after opening, so the guard at the opening step skips later frames.
			// Closing reverses the same 175 steps.
			if (MyBoxLeft >= 5 && MyBoxLeft2 >= 171) {
				while ( MyBoxLeft > -170 || MyBoxLeft2 > 0){
					MyBoxLeft --;
					MyBoxLeft2--;
				}
			}
			cnt =0;

		} 
			
	}
}
