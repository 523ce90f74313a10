/*
 * While globalvariables.flaggButtonClicked is set, it turns rotateTo25_drive about y toward the
 * main camera's local y angle, then clears the flag.
 */
using UnityEngine;

public class GUImenu_25Drivelink : MonoBehaviour {

 	public GameObject rotateTo25_drive;
	
	public int oSpeed = 1;
	public int oAngle = 180;
    
	public virtual void  Update (){
        if (globalvariables.flaggButtonClicked)
        {
			float firstRotation = rotateTo25_drive.transform.localEulerAngles.y;
			print ("firstRotation"+firstRotation);
		 	float SecondRotation = Camera.main.transform.localEulerAngles.y;
          // Compares raw local y angles in the range 0 to 360, so the drive turns by about 180
          // degrees per second in whichever direction reduces the difference between the two
          // numbers.
          if(firstRotation>SecondRotation){
		   rotateTo25_drive.transform.Rotate(0, -180 * Time.deltaTime, 0);
		  }
		  if(firstRotation<SecondRotation){
		   rotateTo25_drive.transform.Rotate(0, 179 * Time.deltaTime, 0);
			print("SecondRotation"+SecondRotation);
		  }
		  // Stops once the drive's angle is within 178..183, or within one frame's turn of the camera angle.
		  if((firstRotation>=178 && firstRotation<=183) || Mathf.Abs(firstRotation-SecondRotation)<=180*Time.deltaTime){
		  
		   globalvariables.flaggButtonClicked=false;
		  }
		  
		 
		}
			
		}
	
	 
	public virtual void  Main (){
	}
}
