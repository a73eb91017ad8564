namespace ThreeSystem
{
    /// <summary>
    /// CSS colours of an answer slot's state mark. The "_Checked" values mark an unanswered slot.
    /// </summary>
    public static class Pic
    {
        public const string CheckBox = "#1e90ff";
        public const string CheckBox_Checked = "#a9a9a9";
        public const string Radio = "#228b22";
        public const string Radio_Checked = "#ff8c00";
    }
}
