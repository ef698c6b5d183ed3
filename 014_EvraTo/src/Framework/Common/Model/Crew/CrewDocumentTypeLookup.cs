/*
 * Lookup row for a crew document type, pairing the document identifier with a CrewDocumentTypeId
 * and holding its expiry and issue-date rules.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentTypeLookup
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsValidPrimary { get; set; }
        public string CrewDocumentTypeId { get; set; }
        public string CrewDocumentTypeDescription { get; set; }
        public string DocumentRef { get; set; }
        public bool DocAllowFutureIssueDate { get; set; }
        public bool IsForceExpiry { get; set; }
        /// <summary>
        /// DocExpiryLength is read together with DocExpiryLengthUnit, which names its unit.
        /// </summary>
        public int DocExpiryLength { get; set; }
        public string DocExpiryLengthUnit { get; set; }
        public string DocumentShortName { get; set; }
        public bool IsActive { get; set; }
    }
}
