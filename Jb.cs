/*
 * Draws two on-screen buttons that change the attached camera's field of view by two degrees per
 * click and log the new value; "+" narrows it, "-" widens it.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class jb : MonoBehaviour
{
    public float speed;

    public virtual void  OnGUI()
    {
        if (GUI.Button(new Rect(100, 500, 30, 30), "+ "))
        {
            this.camera.fieldOfView = this.camera.fieldOfView - 2;
            print(RuntimeServices.op_Addition("ZoomIn", this.camera.fieldOfView));
        }
        if (GUI.Button(new Rect(150, 500, 30, 30), "- "))
        {
            this.camera.fieldOfView = this.camera.fieldOfView + 2;
            print(RuntimeServices.op_Addition("ZoomOut", this.camera.fieldOfView));
        }
    }
}
