/*
 * A component whose constructor and callbacks are all empty, so attaching it does nothing by
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Start_storage_appear : MonoBehaviour
{
	public Start_storage_appear()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
