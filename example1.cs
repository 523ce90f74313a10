/*
 * Holding its button moves this script to depth 1 and example2 to 0, putting example2's GUI on
 * top.
 */
using System;
using UnityEngine;

[Serializable]
public class example1 : MonoBehaviour
{
    [NonSerialized] public static int guiDepth;

    public virtual void OnGUI()
    {
        GUI.depth = guiDepth;
        if (GUI.RepeatButton(new Rect(0, 0, 100, 100), "GoBack"))
        {
            guiDepth = 1;
            print("example1");
            example2.guiDepth = 0;
        }
    }
}
