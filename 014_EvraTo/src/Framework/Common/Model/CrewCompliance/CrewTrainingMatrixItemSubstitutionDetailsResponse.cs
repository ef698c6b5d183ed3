using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Response from template matrix item substitutions.</summary>
    public class CrewTrainingMatrixItemSubstitutionDetailsResponse
    {
        /// <summary> Gets or sets the Training Matrix Substitution id.</summary>
        public int? TmsId { get; set; }

        /// <summary> Gets or sets the Training Matrix Item id.</summary>
        public string TmiId { get; set; }

        /// <summary> Gets or sets the Template id.</summary>
        public string TemplateId { get; set; }

        /// <summary> Gets or sets the Template description.</summary>
        public string TemplateDescription { get; set; }

        /// <summary> Gets or sets the document id.</summary>
        public string DocumentId { get; set; }

        /// <summary> Gets or sets the Document Description.</summary>
        public string DocumentDescription { get; set; }

        /// <summary> Gets or sets the Training Matrix Compliance id.</summary>
        public string TmcId { get; set; }

        /// <summary> Gets or sets the Training Matrix Compliance description.</summary>
        public string TmcDescription { get; set; }

        /// <summary> Gets or sets the Nationality id.</summary>
        public string NationalityId { get; set; }

        /// <summary> Gets or sets the nationality description.</summary>
        public string NationalityDescription { get; set; }

        /// <summary> Gets or sets the rank id.</summary>
        public string RankId { get; set; }

        /// <summary> Gets or sets the rank description.</summary>
        public string RankDescription { get; set; }

        /// <summary> Gets or sets a value indicating whether the substitution item is active.</summary>
        public bool TmsActive { get; set; }

        /// <summary> Gets or sets the created by.</summary>
        public string CreatedBy { get; set; }

        /// <summary> Gets or sets the created on.</summary>
        public DateTime CreatedOn { get; set; }

        /// <summary> Gets or sets the updated by.</summary>
        public string UpdatedBy { get; set; }

        /// <summary> Gets or sets the updated on.</summary>
        public DateTime UpdatedOn { get; set; }

        /// <summary> Gets or sets the list of Document Details.</summary>
        public List<ComplianceTemplateMaintainerMappingDocumentDetails> DocumentDetails { get; set; }
    }
}
