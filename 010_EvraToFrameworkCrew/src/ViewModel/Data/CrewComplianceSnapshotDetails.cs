using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Summary holder for one crew member's compliance. Documents are counted separately for
    /// mandatory and non-mandatory sets, each split into compliant, warning and non-compliant, with
    /// statutory non-compliance counted on its own. CrewDetails is excluded from JSON
    /// serialisation, so only the documents, counts, status, colour and sign-on and sign-off dates
    /// are written; after deserialising, CrewDetails is null.
    /// </summary>
    public class CrewComplianceSnapshotDetails
    {
        /// <summary>
        /// Gets or sets list of Compliance Docs viewmodel
        /// </summary>
        public List<CrewComplianceViewModel> ComplainceDocList { get; set; }

        /// <summary>
        /// Gets or sets the crew details
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public CrewListDetailViewModel CrewDetails { get; set; }

        /// <summary>
        /// Gets or sets the crew compliance status
        /// </summary>
        public String CrewCompliantStatus { get; set; }           

        /// <summary>
        /// Gets or sets the crew compliance status color
        /// </summary>
        public String CrewCompliantStatusColor { get; set; }

        /// <summary>
        /// Gets or sets total compliant count
        /// </summary>
        public int MandatoryCompliantDocsCount { get; set; }

        /// <summary>
        /// warning count
        /// </summary>
        public int MandatoryWarningCompliantDocsCount { get; set; }

        /// <summary>
        /// Gets or sets total non compliant count (mandatory)
        /// </summary>
        public int MandatoryNonCompliantDocsCount { get; set; }

        /// <summary>
        /// Gets or sets total non compliant count (statutory)
        /// </summary>
        public int StatutoryNonCompliantDocsCount { get; set; }

        /// <summary>
        /// Gets or sets total compliant count
        /// </summary>
        public int NonMandatoryCompliantDocsCount { get; set; }

        /// <summary>
        /// warning count
        /// </summary>
        public int NonMandatoryWarningCompliantDocsCount { get; set; }

        /// <summary>
        /// Gets or sets total non compliant count
        /// </summary>
        public int NonMandatoryNonCompliantDocsCount { get; set; }

        /// <summary>
        /// Gets or sets the crew signon date
        /// </summary>
        public DateTime? CrewSignOn { get; set; }

        /// <summary>
        /// Gets or sets the crew signoff date
        /// </summary>
        public DateTime? CrewSignOff { get; set; }
    }
}
