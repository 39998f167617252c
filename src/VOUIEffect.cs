/// <summary>
/// One row of the UI effect table: the prefab, its delay, the layer it shows on and its position.
/// </summary>
public class VOUIEffect
{
    public int ID;
    public string AssetName;
    public string Name;
    public float Delay;
    public int Scene;
    public float x;
    public float y;
    public float z;
}
