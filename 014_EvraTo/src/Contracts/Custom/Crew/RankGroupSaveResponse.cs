/*
 * Generic save result that pairs an error message with the UpdateResponse for entity type T; both
 * default to null.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using EvraTo.DataServices.Shared.Contracts;

    public class RankGroupSaveResponse<T>
    {
        public string ErrorMessage { get; set; }

        // Note: singular for backwards compatibility
        public UpdateResponse<T> savedEntity { get; set; }
    }
}
