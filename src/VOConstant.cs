/// <summary>
/// One row of the constant table.
/// </summary>
public class VOConstant
{
    public int ID;
    public int ConstantValueInt;
}
