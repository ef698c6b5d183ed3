namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Denotes that this item be included in the ResetGroupIsDirty method in the ViewModelBase
    /// </summary>
    public interface IResetGroup
    {
        /// <summary>
        /// When true, the item takes part in group dirty-state resets.
        /// </summary>
        bool IsResetGroup { get; set; }
    }
}
