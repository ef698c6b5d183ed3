/*
 * Request carrying a vessel id and a list of CrewPoolType values. The list is marked nullable and
 * may be left null.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCellDetailsByVesselAndTypeRequest
    {
        public string VesselId { get; set; }

        public List<EvraTo.DataServices.Shared.Enumerations.Crew.CrewPoolType> ?CellTypes { get; set; }
    }
}
