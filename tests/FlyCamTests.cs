/*
 * Runs FlyCam one frame per call with chosen held keys and checks defaultCam's position: W and D
 * follow the rig's axes, Q and E follow world up, and LeftShift changes the step one frame late.
 */
using UnityEngine;
using Xunit;

public class FlyCamTests
{
    private FlyCam flyCam = new FlyCam();

    public FlyCamTests()
    {
        this.flyCam.defaultCam = new GameObject();
        this.flyCam.Start();
    }

    private Vector3 Frame(params KeyCode[] keys)
    {
        Input.held.Clear();
        Input.held.UnionWith(keys);
        this.flyCam.Update();
        return this.flyCam.defaultCam.transform.position;
    }

    [Fact]
    public void WAndDFollowTheRigAndOppositeKeysCancel()
    {
        this.flyCam.transform.forward = new Vector3 { x = 1 };
        this.flyCam.transform.right = new Vector3 { z = -1 };
        Assert.Equal(new Vector3 { x = 1 }, this.Frame(KeyCode.W));
        Assert.Equal(new Vector3 { x = 1, z = -1 }, this.Frame(KeyCode.D));
        Assert.Equal(new Vector3 { x = 1, z = -1 }, this.Frame(KeyCode.W, KeyCode.S));
    }

    [Fact]
    public void QAndEMoveAlongWorldUp()
    {
        // Forward is tilted up, yet Q gives exactly y 1, so vertical moves ignore forward.
        this.flyCam.transform.forward = new Vector3 { y = 0.6f, z = 0.8f };
        Assert.Equal(new Vector3 { y = 1 }, this.Frame(KeyCode.Q));
        Assert.Equal(new Vector3(), this.Frame(KeyCode.E));
    }

    [Fact]
    public void ShiftSetsTheStepFromTheNextFrame()
    {
        Assert.Equal(1, this.Frame(KeyCode.W, KeyCode.LeftShift).z);
        // Shift in the previous frame makes this step 0.3, so z goes from 1 to 1.3; the next
        // frame, with no shift before it, steps 1 to 2.3.
        Assert.Equal(1.3f, this.Frame(KeyCode.W).z, 5);
        Assert.Equal(2.3f, this.Frame(KeyCode.W).z, 5);
    }
}
