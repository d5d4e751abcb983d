using System;
using UnityEngine;

[Serializable]
public class JellyBlock : MonoBehaviour
{
    public float spring;
    public float damper;
    public float maxDistance;
    public float minDistance;
    public float vertexMass;
    public PhysicMaterial bouncy;
    public float xAngleClamp;
    public float yAngleClamp;
    public JellyBlock() { }

    public virtual void Start()
    {
        Component[] a = GetComponentsInChildren(typeof(SpringJoint));
        int i = 0;
        for (int n = a.Length; i < n; i++) {
            ((SpringJoint)a[i]).GetComponent<Collider>().material = bouncy;
        }
    }

    /// <summary>
    /// Every frame all child springs are reset from these fields, so edits in the Inspector take
    /// effect while playing and any per-joint values get overwritten.
    /// </summary>
    public virtual void Update()
    {
        // GetComponentsInChildren also returns components on this object itself, so a SpringJoint
        // here would be tied to its own body.
        Component[] a = GetComponentsInChildren(typeof(SpringJoint));
        int i = 0;
        for (int n = a.Length; i < n; i++)
        {
            ((SpringJoint)a[i]).spring = spring;
            ((SpringJoint)a[i]).damper = damper;
            ((SpringJoint)a[i]).maxDistance = maxDistance;
            ((SpringJoint)a[i]).minDistance = minDistance;
            ((SpringJoint)a[i]).connectedBody = GetComponent<Rigidbody>();
            ((SpringJoint)a[i]).transform.localRotation = Quaternion.identity;
            // You must have this or things go all whacky because attached objects do not know to copy
            // the rotation of the jelly cube
            ((SpringJoint)a[i]).GetComponent<Rigidbody>().freezeRotation = true;
			
            ((SpringJoint)a[i]).GetComponent<Rigidbody>().mass = vertexMass;
        }
        Component[] b = GetComponentsInChildren(typeof(JointCollision));
        int j = 0;
        for (int o = b.Length; j < o; j++)
        {
            ((JointCollision)b[j]).otherCollider = GetComponent<Collider>();
        }
    }
    public virtual void Main() { }
}
