/*
 * Names a user and a CoyId and picks the AccrualTypes value for the overview; the enum takes its
 * zero value if unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityAccrualDetailsOverviewRequest
    {
        public string UserIdentifier { get; set; }
        public string CoyId { get; set; }
        public AccrualTypes AccrualType { get; set; }
    }
}
