/*
 * Fore, mid and after draft readings for one event type and its description, each of them
 * nullable.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortDraftDetail
    {
        public string EventType { get; set; }
        public string Description { get; set; }
        public decimal? ForeDraft { get; set; }
        public decimal? MidDraft { get; set; }
        public decimal? AfterDraft { get; set; }
    }
}
