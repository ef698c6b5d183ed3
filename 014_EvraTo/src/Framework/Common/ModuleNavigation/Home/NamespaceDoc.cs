namespace EvraTo.Framework.Common.ModuleNavigation.Home
{
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'NamespaceDoc'
    class NamespaceDoc
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'NamespaceDoc'
    {
    }
}
