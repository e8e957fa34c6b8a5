namespace OscilloscopeControl
{
    /*
     * Class: CurSorStatus
     * Notes: Stores the status of the CursorA, B, C and D .
     * 
     * Properties:
     *  CurSorASelect      - Cursor A Data-->Indicates whether the CursorA is selected ?
     *  CurSorBSelect      - Cursor B Data-->Indicates whether the CursorB is selected ?
     *  CurSorCSelect      - Cursor C Data-->Indicates whether the CursorC is selected ?
     *  CurSorDSelect      - Cursor D Data-->Indicates whether the CursorD is selected ?
     *  CurSorBtnClick     - Data to stores the cursor selected
     */
    public static class CurSorStatus
    {
        /// <summary>
        /// These flags are static, so every scope control in the process shares one cursor state.
        /// </summary>
        public static bool CurSorASelect { get; set; }
        public static bool CurSorBSelect { get; set; }
        public static bool CurSorCSelect { get; set; }
        public static bool CurSorDSelect { get; set; }
        /// <summary>
        /// The text is stored as given and never checked, so it can be null or any string until
        /// something assigns it.
        /// </summary>
        public static string CurSorBtnClick { get; set; }
    }
}
