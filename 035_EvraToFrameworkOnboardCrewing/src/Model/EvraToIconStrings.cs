namespace EvraTo.Framework.OnboardCrewing.Model
{
    /// <summary>
    /// Keys of the geometry resources the onboard crewing screens show; no file gives them, so
    /// each key is its member's name.
    /// </summary>
    public static class EvraToIconStrings
    {
        public const string ArrowRightGeometry = "ArrowRightGeometry";
        public const string HistoryGeometry = "HistoryGeometry";
        public const string PrintGeometry = "PrintGeometry";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string SubmitAccountGeometry = "SubmitAccountGeometry";
    }
}
