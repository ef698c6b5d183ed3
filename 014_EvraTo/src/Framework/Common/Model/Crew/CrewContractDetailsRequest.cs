/*
 * Filters contract lookups by three independent id lists, each null until a caller assigns it.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewContractDetailsRequest
    {
        public List<string> ContractIDs { get; set; }
        public List<string> CrewIDS { get; set; }
        public List<string> ServiceIDs { get; set; }
    }
}
