/*
 * Source company ID, a list of destination company IDs, a copy-selected flag and a list of
 * selected OtaIds, used for copying cash account mappings.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class CopyVesselCashMappedAccountsRequest
    {
        public string SourceCoyId { get; set; }
        public List<string> DestinationCoyIds { get; set; }
        public bool IsCopySelected { get; set; }
        public List<string> SelectedOtaIds { get; set; }
    }
}
