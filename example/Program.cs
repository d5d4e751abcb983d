/*
 * Builds a block with a collider, a rigidbody and a JellyBlock, then gives it two child vertex
 * objects that each carry a rigidbody, a collider, a JointCollision and a SpringJoint. It calls
 * the lifecycle methods by hand and steps the clock one second at a time. After that it prints
 * each vertex joint's settings, its mass, its tie to the block's body, its ignored collision pair
 * and its material.
 */
using UnityEngine;

var block = new GameObject();
var (blockCollider, body, jelly) = (block.AddComponent<Collider>(), block.AddComponent<Rigidbody>(), block.AddComponent<JellyBlock>());
(jelly.spring, jelly.damper, jelly.maxDistance, jelly.minDistance, jelly.vertexMass, jelly.bouncy) = (40f, 2f, 0.5f, 0.1f, 0.25f, new());
var joints = new SpringJoint[2];
for (int v = 0; v < 2; v++)
{
    var vertex = new GameObject();
    vertex.transform.SetParent(block.transform);
    vertex.AddComponent<Rigidbody>(); vertex.AddComponent<Collider>(); vertex.AddComponent<JointCollision>();
    // The joints are kept so the loop and the final report can reach each vertex.
    joints[v] = vertex.AddComponent<SpringJoint>();
}
var dead = new GameObject().AddComponent<DeadTime>();
dead.deadTime = 1.5f;
// Awake and Start run once by hand, at Time.time 0, before any Update.
dead.Awake(); jelly.Start();
// Time.time starts at 0, so this loop runs at t=0, 1 and 2.
for (; Time.time < 3; Time.time++)
{
    jelly.Update();
    foreach (var joint in joints) joint.GetComponent<JointCollision>().Update();
    // The cast uses the stub's bool operator, which gives false once Time.time reaches the
    // object's destroy time.
    Console.WriteLine($"t={Time.time}s: DeadTime object stands: {(bool)dead.gameObject}");
}
foreach (var joint in joints)
{
    var collider = joint.GetComponent<Collider>();
    Console.WriteLine($"vertex: spring {joint.spring}/{joint.damper}/{joint.minDistance}..{joint.maxDistance}, mass {joint.GetComponent<Rigidbody>().mass}," +
        $" tied {joint.connectedBody == body}, ignores {Physics.ignoredPairs.Contains((collider, blockCollider))}, bouncy {collider.material == jelly.bouncy}");
}
