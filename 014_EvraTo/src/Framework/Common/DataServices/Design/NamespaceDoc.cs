namespace EvraTo.Framework.Common.DataServices.Design
{
 
    /// <summary>
    /// Namespace Documenation for Design Namespace.
    /// </summary>
    class NamespaceDoc
    {
    }
}
