/*
 * Destroys the owning game object deadTime seconds after Awake runs, reading the value only once.
 */
using System;
using UnityEngine;
[Serializable]
public class DeadTime : MonoBehaviour
{
    public float deadTime;
    public DeadTime()
    {
    }
    public virtual void Awake() =>
        UnityEngine.Object.Destroy(gameObject, deadTime);
    public virtual void Main()
    {
    }
}
