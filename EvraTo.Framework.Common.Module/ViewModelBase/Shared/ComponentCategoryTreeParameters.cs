namespace EvraTo.Framework.Common.Module.ViewModelBase.Shared
{
    /// <summary>
    /// How a system area / component tree is shown: with its components, and whether a pick must be
    /// a final (lowest) system area.
    /// </summary>
    public class ComponentCategoryTreeParameters
    {
        public bool IsComponentView { get; set; }

        public bool IsFinalSystemAreaCheckRequired { get; set; }
    }
}
