using UnityEngine;

public class GUImenu_SFcontrollerlink : MonoBehaviour {

 	public GameObject rotateTo25_drive;
    
	public virtual void  Update (){
        if (globalvariables.flaggButtonClicked_SF_Controller)
        {
			// The direction from the drive to the camera is used. The turn repeats
			// every frame while the flag stays set.
			Vector3 direction = Camera.main.transform.position - rotateTo25_drive.transform.position;
			Quaternion rotateStdDrive = Quaternion.LookRotation(direction, Vector3.up);
            rotateTo25_drive.transform.rotation =Quaternion.Slerp(rotateTo25_drive.transform.rotation, rotateStdDrive, Time.deltaTime * 2.0f );
		}
		}
	 
	public virtual void  Main (){
	}
}
