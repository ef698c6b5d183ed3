namespace EvraTo.Framework.Common
{
    /// <summary>
    /// The <see cref="NamespaceDoc"/> class is only a placeholder for the
    /// namespace documentation.
    /// </summary>
    internal class NamespaceDoc
    {}
}
