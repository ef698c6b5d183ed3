/*
 * Lookup entry for a crew document type, with its identifier, description, primary flag,
 * reference, and its issue and expiry rules.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBCrewDocumentTypeLookup
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsValidPrimary { get; set; }
        public string CrewDocumentTypeId { get; set; }
        public string CrewDocumentTypeDescription { get; set; }
        public string? DocumentRef { get; set; }
        public bool DocAllowFutureIssueDate { get; set; }
        public bool IsForceExpiry { get; set; }
        /// <summary>
        /// DocExpiryLength is read together with DocExpiryLengthUnit, because the number alone, for
        /// example 6, carries no unit.
        /// </summary>
        public int DocExpiryLength { get; set; }
        public string DocExpiryLengthUnit { get; set; }
    }
}
