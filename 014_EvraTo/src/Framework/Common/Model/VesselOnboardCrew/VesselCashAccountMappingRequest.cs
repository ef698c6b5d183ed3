/*
 * Company ID together with account type and OtaId lists that filter vessel cash account mappings;
 * each list is null unless set.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class VesselCashAccountMappingRequest
    {
        public string CoyId { get; set; }
        public List<string> AccountType { get; set; }
        public List<string> OtaIds { get; set; }
    }
}
