/// <summary>
/// One row of the shake table.
/// </summary>
public class VOShake
{
    public int shakeID;
    public float delayTime;
    public float Duration;
    public float Range;
    public float FrequencyX;
    public float FrequencyY;
    public float FrequencyZ;
    public float Damp;
    public float direcX;
    public float direcY;
    public float direcZ;
}
