using UnityEngine;

[System.Serializable]
public class rotateToCamera : MonoBehaviour {

	public Transform Target;
	
   
    public float RotationSpeed;
 
    
 
    public Quaternion _lookRotation;
    public Vector3 _direction;
	
	void Start () {
		
	}
	
	
	
	
	/// <summary>
	/// Turns toward Target a share of deltaTime * RotationSpeed each frame, easing in rather than
	/// snapping. Target must be assigned, and a Target at this exact position gives a zero
	/// direction.
	/// </summary>
	void Update()
{
    //find the vector pointing from our position to the target
    _direction = (Target.position - transform.position).normalized;

    //create the rotation we need to be in to look at the target
    _lookRotation = Quaternion.LookRotation(_direction);

    //rotate us over time according to speed until we are in the required rotation
    transform.rotation = Quaternion.Slerp(transform.rotation, _lookRotation, Time.deltaTime * RotationSpeed);
}
	
void Main ()
	{
		 		
	}
}
