/*
 * Each frame, loads the DF_Controller scene once ReadyToFire is true; url holds a default movie
 * address that inspector values can replace.
 */
using System;
using UnityEngine;

[Serializable]
public class Start_demo : MonoBehaviour
{
	private bool ReadyToFire;

	public string url;

	public Start_demo()
	{
		url = "http://www.unity3d.com/webplayers/Movie/sample.ogg";
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Update()
	{
		if (ReadyToFire)
		{
			Application.LoadLevel("DF_Controller");
		}
	}

	public virtual void Main()
	{
	}
}
