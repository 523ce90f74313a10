using UnityEngine;

/// <summary>
/// The caption strip of its scene; the icon and menu scripts only switch it on and off.
/// </summary>
public class MyGui_DenseTray : MonoBehaviour
{
}
