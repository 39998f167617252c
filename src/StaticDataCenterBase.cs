/// <summary>
/// Base of the table data centers: CreateArray makes the row array that is then filled, Init
/// indexes it and Clear drops the index.
/// </summary>
public abstract class StaticDataCenterBase
{
    public abstract object[] CreateArray(int arrayNum);

    public abstract void Init();

    public abstract void Clear();
}
