/*
 * Save outcome flag together with the set ids reported as deleted.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System.Collections.Generic;

    public class SaveCrewTransferDetailsResponse
    {
        public bool IsSuccessful { get; set; }

        public List<string> DeletedSetIds { get; set; }
    }
}
