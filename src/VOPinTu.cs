/// <summary>
/// One row of the jigsaw table: the picture and how many tile rows and columns it is cut into.
/// </summary>
public class VOPinTu
{
    public int ID;
    public string Pic;
    public int TileLine;
    public int TileRow;
}
