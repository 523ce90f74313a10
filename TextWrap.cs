/*
 * Holds a GUIStyle and an answer string for editing in the inspector; its callbacks are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class TextWrap : MonoBehaviour
{
	public GUIStyle Answer;

	public string answer1;

	public TextWrap()
	{
		// A serialized value saved on the component replaces this default when it loads.
		answer1 = "Textures bring your Meshes, Particles, and interfaces to life! They are image or movie files that you lay over";
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Main()
	{
	}
}
