/// <summary>
/// Runs once as a coroutine when the object starts. It first slides CoverTarget along z from -0.24
/// toward 0 by 0.005 per frame, about 48 frames, while holding Cover's x at -0.002. Only then does
/// it slide TargetToLookAt along x down from 11.44 by 0.09 per frame.
/// </summary>
[System.Serializable]
public class start : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform CoverTarget;
	public UnityEngine.Transform TargetToLookAt;
	public UnityEngine.GameObject Cover;

	public start()
	{
	}

	public virtual System.Collections.IEnumerator Start ()
	{
		// Exact float check, so any other starting z skips this stage.
		if(CoverTarget.transform.position.z == -0.24f)
		{
			while(CoverTarget.transform.position.z < 0)
			{
				float Z;
				Z = CoverTarget.transform.position.z + 0.005f;
				UnityEngine.Vector3 MoveOver;
				MoveOver = CoverTarget.transform.position;
				MoveOver.z = Z;
				CoverTarget.transform.position = MoveOver;
				float X;
				X = -0.002f;
				UnityEngine.Vector3 middleCover;
				middleCover = Cover.transform.position;
				middleCover.x = X;
				Cover.transform.position = middleCover;
				yield return null;
			}
		}
		if(TargetToLookAt.transform.position.x == 11.44f)
		{
			// From 11.44 this stops after 127 steps, near x 0.01.
			while(TargetToLookAt.transform.position.x > 0.05510712f)
			{
				float deltax;
				deltax = TargetToLookAt.transform.position.x - 0.09f;
				UnityEngine.Vector3 NewCoord;
				NewCoord = TargetToLookAt.transform.position;
				NewCoord.x = deltax;
				TargetToLookAt.transform.position = NewCoord;
				yield return null;
			}
		}
	}

	public virtual void Main ()
	{
	}
}
