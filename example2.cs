/*
 * Starts at depth 1, behind example1. Holding its button sends itself to 1 and example1 to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class example2 : MonoBehaviour
{
    [NonSerialized] public static int guiDepth = 1;

    public virtual void OnGUI()
    {
        GUI.depth = guiDepth;
        if (GUI.RepeatButton(new Rect(50, 50, 100, 100), "GoBack"))
        {
            guiDepth = 1;
            print("example2");
            example1.guiDepth = 0;
        }
    }
}
