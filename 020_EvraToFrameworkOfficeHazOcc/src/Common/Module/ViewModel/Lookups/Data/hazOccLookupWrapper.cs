using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A HazOcc report as the parent report lookup lists and selects it.
    /// </summary>
    public class hazOccLookupWrapper : BaseScrollItem<IncidentPreview>
    {
        public hazOccLookupWrapper()
        {
        }

        public hazOccLookupWrapper(IncidentPreview entity)
            : base(entity)
        {
        }

        /// <summary>
        /// The text the lookup shows for the report: its ship reference number.
        /// </summary>
        public string Display => Entity != null ? Entity.ShipReferenceNumber : string.Empty;

        /// <summary>
        /// The id of the report, which a summary keeps as its parent report id.
        /// </summary>
        public string ReportID => Entity != null ? Entity.Identifier : null;
    }
}
