namespace EvraTo.Framework.Common.ModuleNavigation {
    
    
    /// <summary>
    /// NamespaceDoc
    /// </summary>
    class NamespaceDoc {
    }
}
