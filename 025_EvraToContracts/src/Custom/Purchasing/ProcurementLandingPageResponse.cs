/*
 * Wraps a list of ProcurementLandingPageItem rows together with the summary list type and a flag.
 * Items is not initialised in this class, so it stays null until the producer assigns a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class ProcurementLandingPageResponse
    {
        [DataMember]
        public UserMenuItemType SummaryListType { get; set; }

        [DataMember]
        public bool IsMoreThan50Vessel { get; set; }

        [DataMember]
        public List<ProcurementLandingPageItem> Items { get; set; }
    }
}
