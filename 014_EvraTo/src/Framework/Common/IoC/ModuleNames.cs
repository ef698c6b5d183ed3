namespace EvraTo.Framework.Common.IoC
{
    /// <summary>
    /// The names of the modules, as passed to ModuleService.GetSecurityKey.
    /// </summary>
    public static class ModuleNames
    {
        public const string Budget = "Budget";
        public const string Purchasing = "Purchasing";
    }
}
