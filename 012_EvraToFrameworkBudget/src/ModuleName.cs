namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// The module's name, as ModuleInit registers it and security keys are looked up under it.
    /// </summary>
    public static class ModuleName
    {
        public const string Budget = "Budget";
    }
}
