/*
 * Pairs an Fcr id with an Ind id, an action string and a text value; all four are null when unset.
 */
#nullable disable

namespace EvraTo.Contracts.Custom.Accounts
{
    public class OCRRecoveryToConsumeDetails
    {
        public string FcrId { get; set; } = default!;
        public string IndId { get; set; } = default!;
        public string FcrAction { get; set; } = default!;
        public string Text { get; set; } = default!;
    }
}
