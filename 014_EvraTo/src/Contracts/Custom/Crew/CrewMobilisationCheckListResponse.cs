/*
 * Holds one checklist snapshot row: id, optional type, title, details, navigation parameters,
 * compliance text, a validity flag, status colour and text, a column span and two confirmation
 * statuses.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobilisationCheckListResponse
    {
        public string SnapshotId { get; set; }
        public string? ChecklistTypeId { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public string NavigationParameters { get; set; }
        public string ComplianceDetails { get; set; }
        public bool IsValid { get; set; }
        public string StatusBackgroundColor { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// A plain int, so it is 0 when unset.
        /// </summary>
        public int ColumnSpan { get; set; }
        /// <summary>
        /// Two separate int statuses, each 0 when unset, with optional ConfirmationDetails text.
        /// </summary>
        public int ConfirmationStatus1 { get; set; }
        public int ConfirmationStatus2 { get; set; }
        public string? ConfirmationDetails { get; set; }
    }
}
