/// <summary>
/// One row of the page table.
/// </summary>
public class VOPage
{
    public int ID;
}
