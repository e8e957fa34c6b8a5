namespace IncircuitScope
{
    /// <summary>
    /// Rides in a watch read/write command's Tag: the grid row and the address it was queued for.
    /// </summary>
    public class RowData
    {
        public int RowID;
        public uint Address;
    }
}
