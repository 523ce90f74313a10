using UnityEngine;

[System.Serializable]
public class nx : MonoBehaviour
{
	public     bool showDropdown = false; 
	public     int dropdownGridInt = 0; 
	private string[] dropdownStrings = new string[]{ "drop1", "drop 2", "drop3", "drop 4", "drop5", "drop 6", "drop 7", "drop 8", "drop 9", "drop 10" }; 
	private Vector2 scrollViewVector = Vector2.zero; 
	private     int lastSelection = 0; 
	 
	public virtual void OnGUI (){ 
		int previousGridInt = dropdownGridInt; 
		// The toggle records the current selection, so a later pick can be detected as a change.
		if (GUI.Button (new Rect (10, Screen.height / 7, Screen.width / 8, Screen.height / 20), "Information")){ 
			showDropdown = !showDropdown; 
			lastSelection = dropdownGridInt; 
		} 
		if (showDropdown){ 
			scrollViewVector = GUI.BeginScrollView (new Rect (10, Screen.height / 5, Screen.width / 8, Screen.height / 14), scrollViewVector, new Rect ((float) 0, (float) 0, Screen.width / 12, (float) 300), false, true);//setup a list within a scroll view 
			dropdownGridInt = GUI.SelectionGrid (new Rect ((float) 0, (float) 0, Screen.width / 10, Screen.height / 3), dropdownGridInt, dropdownStrings, 1);//item selected 
			// A new pick closes the list.
			if (dropdownGridInt != lastSelection) 
				showDropdown = false; 
			GUI.EndScrollView ();//end the scroll view that we began above. 
		}//end if showDropdown 
		// This fires only when index 0 is newly picked during this OnGUI call,
		// not for the starting value.
		if (dropdownGridInt == 0 && dropdownGridInt != previousGridInt) 
			Application.OpenURL ("www.vendor.example"); 
	} 
	 
	public virtual void Main (){}
}
