namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// Keys of the vector geometries the document tabs' menus show; each key is its own name.
    /// </summary>
    public static class VectorResources
    {
        public const string DeleteGeometry = nameof(DeleteGeometry);
        public const string EditGeometry = nameof(EditGeometry);
        public const string MapGeometry = nameof(MapGeometry);
        public const string RejectOptimisedRelieverGeometry = nameof(RejectOptimisedRelieverGeometry);
        public const string SendSignatureRequestGeometry = nameof(SendSignatureRequestGeometry);
        public const string ViewGeometry = nameof(ViewGeometry);
    }
}
