/// <summary>
/// Keeps its object facing target each frame after other updates have moved things, and on start
/// stops physics from rotating an attached rigidbody.
/// </summary>
[System.Serializable]
[UnityEngine.AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt1 : UnityEngine.MonoBehaviour
{

    public UnityEngine.Transform target;
    public float damping;
    public bool smooth;

    public SmoothLookAt1()
    {
        damping = 1E-06f;
        smooth = true;
    }

    public virtual void LateUpdate()
    {
        // With no target assigned, the object keeps its current facing.
        if (target)
            transform.LookAt(target);
    }

    public virtual void Start()
    {
        if (!GetComponent<UnityEngine.Rigidbody>())
            return;
        GetComponent<UnityEngine.Rigidbody>().freezeRotation = true;
    }

    public virtual void Main()
    {}
}
