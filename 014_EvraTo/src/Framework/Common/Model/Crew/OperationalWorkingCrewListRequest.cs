/*
 * Request inheriting BasePagedRequest that narrows the list to the given crew ids.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class OperationalWorkingCrewListRequest : BasePagedRequest
    {
        public List<string> CrewIds { get; set; }
    }
}
