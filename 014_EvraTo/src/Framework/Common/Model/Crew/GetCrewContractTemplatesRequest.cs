/*
 * Request carrying search text, a contract type id and a StatusFilter enum value. When unset, the
 * enum holds its value 0.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewContractTemplatesRequest
    {
        public string SearchText { get; set; }

        public string ContractTypeId { get; set; }

        public StatusFilter StatusFilter { get; set; }
    }
}
