/*
 * Describes a standard UI control by id, title and description, with a nullable flag for whether
 * it needs a fetch implementation.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportStandardControl
    {
        #region Public Properties

        public string ControlId { get; set; }
        public string ControlDescription { get; set; }
        public string ControlTitle { get; set; }
        public bool? IsFetchImplementationRequired { get; set; }
        #endregion

    }
}
