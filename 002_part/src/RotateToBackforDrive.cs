using UnityEngine;

/// <summary>
/// Turns the drive to its back; the block-module menu and the SF controller's turning script only
/// switch it on and off.
/// </summary>
public class RotateToBackforDrive : MonoBehaviour
{
}
