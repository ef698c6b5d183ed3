/*
 * Asks for cell maintainer types by pool type, with one inactive pool id and a global cell access
 * flag.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CellMaintainerTypesRequest
    {
        public List<CrewPoolType> RequestedPoolTypes { get; set; }
        public string InActiveCrewPoolId { get; set; }
        public bool IsUserHasGlobalCellAccess { get; set; }
    }
}
