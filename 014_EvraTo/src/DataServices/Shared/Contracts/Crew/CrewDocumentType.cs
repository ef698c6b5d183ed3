/*
 * Document type groups, each with an id, a description and a list of CrewDocumentTypeResponse
 * entries.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewDocumentTypeGroupResponse
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public List<CrewDocumentTypeResponse> DocumentTypes { get; set; }

        /// <summary>
        /// Starts DocumentTypes as an empty list, so entries can be added right after construction
        /// without a null check.
        /// </summary>
        public CrewDocumentTypeGroupResponse()
        {
            DocumentTypes = new List<CrewDocumentTypeResponse>();
        }

        /// <summary>
        /// Joins Id and Description with a space; a null part becomes empty text, so Id "A1" with a
        /// null Description gives "A1 ".
        /// </summary>
        public override string ToString()
        {
            return Id + " " + Description;
        }
    }
    public class CrewDocumentTypeResponse
    {
        public string Id { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Id + " " + Description;
        }

    }
}
