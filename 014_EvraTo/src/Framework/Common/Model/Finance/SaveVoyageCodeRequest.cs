/*
 * Wraps one voyage code detail with an IsEdit flag, which is false when omitted.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveVoyageCodeRequest
    {
        public VoyageCodeMain VoyCodeDetail { get; set; }

        public bool IsEdit { get; set; }
    }
}
