/*
 * Nested static classes group constant GUID-formatted strings by screen area, so code that
 * compares one must use exactly the same text.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public static class MessengerTokenIds
    {
        public static class CrewBioData
        {
            public const string HeaderDetailsRefreshRequested = "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0";
        }
        public static class MobilisationHistoricalCheckList
        {
            public const string TabRefreshRequested = "4C95B675-3591-4FF2-842E-0D86A39C97DC";
        }
    }
}
