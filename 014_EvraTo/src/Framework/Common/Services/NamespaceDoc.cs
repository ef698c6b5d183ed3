namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Namespace documentation class for EvraTo.Framework.Common.Services
    /// </summary>
    class NamespaceDoc
    {
    }
}
