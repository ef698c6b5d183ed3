/*
 * Wraps an onboard crew list request together with the rank group whose objective reviewers are
 * wanted.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using global::EvraTo.Contracts.Custom.CrewOnBoard;
    using global::EvraTo.DataServices.Shared.Enumerations.Vessel;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    public class GetCrewObjectiveReviewerList
    {
        public OBCrewListRequest request
        {
            get; set;
        }
        /// <summary>
        /// Read and written by enum name; because the enum is non-nullable, an omitted value
        /// becomes the default value 0.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ObjectiveReviewedByRanks objectiveReviewedByRank { get; set; } 

    }
}
