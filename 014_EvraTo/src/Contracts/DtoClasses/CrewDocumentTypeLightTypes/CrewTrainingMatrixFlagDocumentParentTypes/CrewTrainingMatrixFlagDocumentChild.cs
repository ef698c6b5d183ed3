/*
 * One child row under a flag-document parent, with its own document, coverage description, PdfId
 * and audit fields.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.CrewDocumentTypeLightTypes.CrewTrainingMatrixFlagDocumentParentTypes
{
    public class CrewTrainingMatrixFlagDocumentChild
    {
        public bool Active { get; set; }
        public string CoverageDocDesc { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Non-nullable, unlike UpdatedDate, so a missing creation date deserializes to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string DocumentId { get; set; }
        public string Id { get; set; }
        public string PdfId { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
