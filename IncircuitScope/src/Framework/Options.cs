namespace Framework.Utilities
{
    /// <summary>
    /// Program-wide options. IsTA fixes the watch table at 48 rows; it is off unless set.
    /// </summary>
    public class Options
    {
        private static readonly Options _Instance = new Options();

        public static Options Instance
        {
            get { return _Instance; }
        }

        public bool IsTA { get; set; }
    }
}
