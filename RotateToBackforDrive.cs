using UnityEngine;

/// <summary>
/// This file gives it no behaviour of its own; the block-module menu and the SF controller's
/// turning script only switch it on and off.
/// </summary>
public class RotateToBackforDrive : MonoBehaviour
{
}
