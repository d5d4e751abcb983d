/*
 * Two xUnit facts drive the components by hand against the stub engine, setting the shared static
 * clock directly. They check DeadTime's timing and the vertex setup that JellyBlock and
 * JointCollision should produce.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void DeadTimeDestroysItsObjectAtDeadTime()
    {
        var dead = new GameObject().AddComponent<DeadTime>();
        (dead.deadTime, Time.time) = (2, 10);
        dead.Awake();
        Time.time = 11.9f;
        // 11.9 < 12, so the object still counts as alive; at exactly 12 the stub's strict
        // comparison gives false.
        Assert.True(dead.gameObject);
        Time.time = 12;
        Assert.False(dead.gameObject);
    }

    [Fact]
    public void JellyBlockSetsUpItsVertex()
    {
        var block = new GameObject();
        var (blockCollider, body, jelly) = (block.AddComponent<Collider>(), block.AddComponent<Rigidbody>(), block.AddComponent<JellyBlock>());
        (jelly.spring, jelly.damper, jelly.maxDistance, jelly.minDistance, jelly.vertexMass, jelly.bouncy) = (5f, 1f, 3f, 2f, 0.5f, new());
        var vertex = new GameObject();
        vertex.transform.SetParent(block.transform);
        var (vertexBody, vertexCollider, joint, collision) = (vertex.AddComponent<Rigidbody>(), vertex.AddComponent<Collider>(),
            vertex.AddComponent<SpringJoint>(), vertex.AddComponent<JointCollision>());
        jelly.Start(); jelly.Update(); collision.Update();
        Assert.Equal((5f, 1f, 3f, 2f, body, 0.5f, true, jelly.bouncy), (joint.spring, joint.damper, joint.maxDistance,
            joint.minDistance, joint.connectedBody, vertexBody.mass, vertexBody.freezeRotation, vertexCollider.material));
        // The pair is looked up in (vertex, block) order, because the stub stores ordered pairs.
        Assert.Contains((vertexCollider, blockCollider), Physics.ignoredPairs);
    }
}
