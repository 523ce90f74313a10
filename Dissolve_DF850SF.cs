/*
 * Performs a timed swap of models. Start hides renderer5 and arms loadedScene. The first Update
 * clears the flag and starts loaded(), which after 2 s moves two objects to z = -5 and after 2
 * more seconds hides renderer1 and renderer4 and shows renderer5.
 */
using UnityEngine;
using System.Collections;

	public class Dissolve_DF850SF : MonoBehaviour 
	{
		public Renderer renderer1;
		public Renderer renderer4;
		public Renderer renderer5;
		public GameObject DissolveDF850SF01;
		public GameObject DissolveDF850SF3;
		public bool loadedScene;
	
	public Dissolve_DF850SF()
	{
	}
	
	public virtual void  Start()
	{
		loadedScene=true;
		renderer5.enabled=false;
	 	}
	 
	 public virtual IEnumerator  loaded()
	 {
	 yield return new WaitForSeconds(2);
	 
		Vector3 position01 = DissolveDF850SF01.transform.position;
		position01.z=-5;
		DissolveDF850SF01.transform.position=position01;
		Vector3 position3 = DissolveDF850SF3.transform.position;
		position3.z=-5;
		DissolveDF850SF3.transform.position=position3;
		
	 yield return new WaitForSeconds(2);

		renderer1.enabled=false;
		renderer4.enabled=false;
	 	renderer5.enabled=true;
	 }
	 
	 public virtual void  Update()
	 {
	 // Clearing the flag before starting the coroutine means it starts only once.
	 if(loadedScene)
	 {
		loadedScene=false;
		StartCoroutine(loaded());
	 }
		
	 	
	 }
	 
	public virtual void  Main (){	  
		}
   }
