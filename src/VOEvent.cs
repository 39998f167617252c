namespace FengBao
{
    /// <summary>
    /// One row of the story event table: a choice's text and the story entry it jumps to (0: the next).
    /// </summary>
    public class VOEvent
    {
        public int ID;
        public string name;
        public int param;
    }
}
