/*
 * Carries raw MT940 statement text and the bank's SWIFT code for parsing, with an optional company
 * and a flag for statements added from email.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MT940FileParseRequest
    {
        public string FileContent { get; set; } = null!;

        public string BankSwiftCode { get; set; } = null!;

        public string? CoyId { get; set; }
        public bool? IsAddedFromEmail { get; set; }
    }
}
