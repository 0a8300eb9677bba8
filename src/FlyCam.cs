/// <summary>
/// Moves the defaultCam object each frame while keys are held: W/S go along this component's own
/// forward, A/D along its right, and Q/E along world up. Left Shift switches the step size to
/// fastSpeed, and releasing it restores the speed that Start saved.
/// </summary>
[System.Serializable]
public class FlyCam : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Step size per frame while Left Shift is held. With these defaults it is 0.3 units, against
    /// the normal 1.
    /// </summary>
    public float fastSpeed = 0.3f;
    public float cameraSpeed = 1f;
    /// <summary>
    /// Must be assigned before Update runs. Its position is what moves, while the directions come
    /// from this component's own transform.
    /// </summary>
    public UnityEngine.GameObject defaultCam = null;
    /// <summary>
    /// Start overwrites this with cameraSpeed, so its inspector value never reaches movement.
    /// </summary>
    public float defaultSpeed = 1;
    public virtual void Start()
    {
        // Saves the starting speed so that releasing Left Shift can restore it.
        this.defaultSpeed = this.cameraSpeed;
    }
    
    public virtual void Update()
    {
        // Steps are not scaled by deltaTime, so distance per second rises with frame rate. Holding
        // opposite keys together cancels out.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.W))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * this.transform.forward;
        }

        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.S))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * -this.transform.forward;
        }

        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.A))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * -this.transform.right;
        }

        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.D))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * this.transform.right;
        }

        // Q and E use world up, so vertical moves ignore any tilt of this object.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Q))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * UnityEngine.Vector3.up;
        }

        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.E))
        {
            this.defaultCam.transform.position = this.defaultCam.transform.position + this.cameraSpeed * -UnityEngine.Vector3.up;
        }

        // Speed is set after the moves, so pressing or releasing Shift takes effect from the next
        // frame.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftShift))
        {
            this.cameraSpeed = this.fastSpeed;
        }
        else
        {
            this.cameraSpeed = this.defaultSpeed;
        }
    }
    
    public virtual void Main()
    {
    }
}
