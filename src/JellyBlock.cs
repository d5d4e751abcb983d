/*
 * Drives a soft cube whose spring joints, on this object or its children, act as springy vertices.
 * Start gives each joint's collider the bouncy material once. Update then reapplies the spring
 * settings every frame, ties each joint to this object's rigidbody and fixes its rotation. It also
 * hands this object's collider to each JointCollision, so the vertices stop colliding with the
 * cube body.
 */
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
        Component[] joints = GetComponentsInChildren(typeof(SpringJoint));
        int i = 0;
        for (int n = joints.Length; i < n; i++) {
            ((SpringJoint)joints[i]).GetComponent<Collider>().material = bouncy;
        }
    }

    /// <summary>
    /// Runs every frame, so inspector edits to spring, damper, distances or vertexMass take effect
    /// while playing.
    /// </summary>
    public virtual void Update()
    {
        Component[] joints = GetComponentsInChildren(typeof(SpringJoint));
        int i = 0;
        for (int n = joints.Length; i < n; i++)
        {
            ((SpringJoint)joints[i]).spring = spring;
            ((SpringJoint)joints[i]).damper = damper;
            ((SpringJoint)joints[i]).maxDistance = maxDistance;
            ((SpringJoint)joints[i]).minDistance = minDistance;
            ((SpringJoint)joints[i]).connectedBody = GetComponent<Rigidbody>();
            ((SpringJoint)joints[i]).transform.localRotation = Quaternion.identity;
            // You must have this or things go all whacky because attached objects do not know to copy
            // the rotation of the jelly cube
            ((SpringJoint)joints[i]).GetComponent<Rigidbody>().freezeRotation = true;
			
            ((SpringJoint)joints[i]).GetComponent<Rigidbody>().mass = vertexMass;
        }
        // Each JointCollision then ignores contacts between its own collider and this cube's
        // collider.
        Component[] collisions = GetComponentsInChildren(typeof(JointCollision));
        int j = 0;
        for (int o = collisions.Length; j < o; j++)
        {
            ((JointCollision)collisions[j]).otherCollider = GetComponent<Collider>();
        }
    }
    public virtual void Main() { }
}
