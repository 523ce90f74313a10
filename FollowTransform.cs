/*
 * Snaps this object onto another transform every frame, and optionally copies its forward
 * direction too.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour
{
    public Transform targetTransform;
    public bool faceForward = false;
    private Transform thisTransform;

    /// <summary>
    /// Caches this transform; Unity runs Start before the first Update, which reads the cache.
    /// </summary>
    public virtual void Start() => thisTransform = transform;

    public virtual void Update()
    {
        thisTransform.position = targetTransform.position;
        if (faceForward)
            thisTransform.forward = targetTransform.forward;
    }

    public virtual void Main()
    {
    }
}
