namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// response object for save template details
    /// </summary>
    public class SaveTemplateDetailsResponse
    {
        /// <summary>
        /// Whether File save was successful or not
        /// </summary>
        public bool IsSavedSuccessful { get; set; }

        /// <summary>
        /// Saved File id
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        ///  Error Message if save is not successful
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
