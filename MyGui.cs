using UnityEngine;

/// <summary>
/// This file gives it no behaviour of its own; the icon and menu scripts only switch it on and
/// off.
/// </summary>
public class MyGui : MonoBehaviour
{
}
