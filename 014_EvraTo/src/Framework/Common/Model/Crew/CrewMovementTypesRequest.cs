/*
 * Requests movement types by status ids, with an IsFromDeme flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;
    public class CrewMovementTypesRequest
    {
        public List<string> StsIds { get; set; }
        public bool IsFromDeme { get; set; }
    }
}
