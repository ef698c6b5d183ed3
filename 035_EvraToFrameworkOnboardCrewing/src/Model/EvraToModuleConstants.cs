namespace EvraTo.Framework.OnboardCrewing.Model
{
    /// <summary>
    /// Texts the onboard crewing screens show; no file gives them, so each is its member's name.
    /// </summary>
    public static class EvraToModuleConstants
    {
        public const string Functions = "Functions";
        public const string Responsibilities = "Responsibilities";
    }
}
