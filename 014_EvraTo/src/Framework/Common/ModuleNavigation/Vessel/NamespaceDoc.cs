namespace EvraTo.Framework.Common.ModuleNavigation.Vessel
{
    /// <summary>
    /// NamespaceDoc
    /// </summary>
    internal class NamespaceDoc { }
}
