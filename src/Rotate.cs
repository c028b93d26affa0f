/// <summary>
/// Spins its object about its own down axis every frame.
/// </summary>
[System.Serializable]
public class Rotate : UnityEngine.MonoBehaviour
{
    public float rotSpeed;

    public Rotate()
    {
        
        rotSpeed = 60;
    }

    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Scaling by deltaTime makes rotSpeed degrees per second: at 60 and 30 fps, each frame
        // turns 2 degrees.
        transform.Rotate( UnityEngine.Vector3.down , rotSpeed * UnityEngine.Time.deltaTime);
    }
    
    public virtual void OnGUI()
    {}
    
    public virtual void Main()
    {}
}
