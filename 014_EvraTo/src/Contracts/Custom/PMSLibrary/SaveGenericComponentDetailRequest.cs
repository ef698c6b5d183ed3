namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Save generic component detail request model.
    /// </summary>
    public class SaveGenericComponentDetailRequest
    {
        /// <summary>
        /// Gets or sets the generic component detail.
        /// </summary>
        /// <value>The generic component detail.</value>
        public GenericComponentDetail GenericComponentDetail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [refect after save].
        /// </summary>
        /// <value><c>true</c> if [refect after save]; otherwise, <c>false</c>.</value>
        public bool RefectAfterSave { get; set; }
    }
}
