/*
 * Performs the same timed swap as the single-module dissolve, but with four moved objects and five
 * renderers. Start hides renderer5. The first Update starts loaded() once. That coroutine waits 2
 * s, sets the z of all four objects to -5 while keeping their x and y, waits 2 s more, then hides
 * renderers 1 to 4 and shows renderer5.
 */
using UnityEngine;
using System.Collections;

	public class Dissolve_DF_controller_for_SFController : MonoBehaviour 
	{
		public Renderer renderer1;
		public Renderer renderer2;
		public Renderer renderer3;
		public Renderer renderer4;
		public Renderer renderer5;
		public GameObject DissolveDF850SF02;
		public GameObject DissolveDF850SF1;
		public GameObject DissolveDF850SF2;
		public GameObject DissolveDF850SF3;
		/// <summary>
		/// Set by Start and cleared by the first Update, so loaded() runs only one time per enable
		/// cycle.
		/// </summary>
		public bool loadedScene;
	
	public Dissolve_DF_controller_for_SFController()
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
	 
		Vector3 position02 = DissolveDF850SF02.transform.position;
		position02.z=-5;
	 	DissolveDF850SF02.transform.position=position02;
		Vector3 position1 = DissolveDF850SF1.transform.position;
		position1.z=-5;
		DissolveDF850SF1.transform.position=position1;
		Vector3 position2 = DissolveDF850SF2.transform.position;
		position2.z=-5;
	 	DissolveDF850SF2.transform.position=position2;
		Vector3 position3 = DissolveDF850SF3.transform.position;
		position3.z=-5;
		DissolveDF850SF3.transform.position=position3;
		
	 // The second wait leaves the moved objects visible together with the old renderers for 2 s
	 // before the swap.
	 yield return new WaitForSeconds(2);

		renderer1.enabled=false;
		renderer2.enabled=false;
	 	renderer3.enabled=false;
		renderer4.enabled=false;
	 	renderer5.enabled=true;
	 }
	 
	 public virtual void  Update()
	 {
	 if(loadedScene)
	 {
		loadedScene=false;
		StartCoroutine(loaded());
	 }
		
	 	
	 }
	 
	public virtual void  Main (){	  
	}
   }
