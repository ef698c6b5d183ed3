/*
 * Request carrying a pool id, a MobilisationOverviewCrewActions value for the cell action, and a
 * FetchResults flag that defaults to false.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetMOActionDetailsByPoolIdRequest
    {
        public string CplId { get; set; }

        public MobilisationOverviewCrewActions CellAction { get; set; }

        public bool FetchResults { get; set; }
    }
}
