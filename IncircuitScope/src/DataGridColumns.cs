namespace IncircuitScope
{
    /// <summary>
    /// Column indices of the watch grid (datagridControlVariable), in the order its columns are
    /// added.
    /// </summary>
    public static class DataGridColumns
    {
        public const int VariableAddress = 0;
        public const int DataTypeValue = 1;
        public const int Scale = 2;
        public const int ReadIs = 3;
        public const int Read = 4;
        public const int WriteIs = 5;
        public const int Write = 6;
    }
}
