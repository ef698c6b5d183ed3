/*
 * Parent record of a document's flag rules: an active flag, an all-flags switch, an optional
 * country, audit fields and a list of children.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses.CrewDocumentTypeLightTypes
{
    public class CrewTrainingMatrixFlagDocumentParent
    {
        public bool Active { get; set; }
        /// <summary>
        /// AllFlags is a separate boolean. Nothing here clears CountryId or the children when it is
        /// set.
        /// </summary>
        public bool AllFlags { get; set; }
        public string CountryId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Child items come from the nested CrewTrainingMatrixFlagDocumentParentTypes namespace,
        /// and the list is null unless set.
        /// </summary>
        public List<CrewTrainingMatrixFlagDocumentParentTypes.CrewTrainingMatrixFlagDocumentChild> CrewTrainingMatrixFlagDocumentChildren { get; set; }
        public string DocumentId { get; set; }
        public string Id { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
