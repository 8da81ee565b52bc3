/*
 * Locks the object's rotation to its Awake value by rewriting it every frame.
 */
using UnityEngine;

public class fixrotate : MonoBehaviour
{
    Quaternion rotation;
    void Awake()
    {
        rotation = transform.rotation;
    }

    void Update ()
    {
        transform.rotation = rotation;
    }
}
