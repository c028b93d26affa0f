/// <summary>
/// Component whose lifecycle methods are all empty, so attaching it adds no behaviour.
/// </summary>
[System.Serializable]
public class activation : UnityEngine.MonoBehaviour
{
    public activation()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
