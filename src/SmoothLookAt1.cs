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

    /// <summary>
    /// Runs after every Update, so the target has reached its final position for this frame.
    /// </summary>
    public virtual void LateUpdate()
    {
        // Unity's bool conversion also treats a destroyed target as missing.
        if (((UnityEngine.Object)target))
            ((UnityEngine.Component) this).transform.LookAt(target);
    }

    public virtual void Start()
    {
        if (!((UnityEngine.Object)((UnityEngine.Component) this).GetComponent<UnityEngine.Rigidbody>()))
            return;
        ((UnityEngine.Component) this).GetComponent<UnityEngine.Rigidbody>().freezeRotation = true;
    }

    public virtual void Main()
    {}
}
