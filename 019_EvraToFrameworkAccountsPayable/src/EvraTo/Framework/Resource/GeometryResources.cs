namespace EvraTo.Framework.Resource
{
    /// <summary>
    /// The geometry resource keys the context menus name as icons (nameof of a member).
    /// </summary>
    public static class GeometryResources
    {
        public const string RollbackGeometry = nameof(RollbackGeometry);
        public const string FinaliseGeometry = nameof(FinaliseGeometry);
    }
}
