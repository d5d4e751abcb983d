/*
 * Each frame, makes physics ignore contacts between this object's collider and otherCollider, once
 * that is set.
 */
using System;
using UnityEngine;
[Serializable]
public class JointCollision : MonoBehaviour
{
    public Collider otherCollider;
    public JointCollision()
    {
    }
    public virtual void Update()
    {
        if (otherCollider)
            Physics.IgnoreCollision(GetComponent<Collider>(), otherCollider);
    }
    public virtual void Main()
    {
    }
}
