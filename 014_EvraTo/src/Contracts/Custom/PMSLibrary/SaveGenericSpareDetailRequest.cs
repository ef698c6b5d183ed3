using EvraTo.Contracts.Custom.SpareMaintainer;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Save generic spare detail request model.
    /// </summary>
    public class SaveGenericSpareDetailRequest
    {
        /// <summary>
        /// Gets or sets the spare details.
        /// </summary>
        /// <value>The spare details.</value>
        public GenericSpareDetails SpareDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [refecth after save].
        /// </summary>
        /// <value><c>true</c> if [refecth after save]; otherwise, <c>false</c>.</value>
        public bool RefetchAfterSave { get; set; }
    }
}
