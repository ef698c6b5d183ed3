using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Maintainer;

namespace EvraTo.Contracts.Custom.InspectionComponent
{
    /// <summary>
    /// Inspection Template Section for Vessel
    /// </summary>
    public class VesInspectionTemplateSection
    {
        /// <summary>
        /// Section Id
        /// </summary>
        public string SecId { get; set; }
        /// <summary>
        /// Main Table key, i.e VirId, RumId 
        /// </summary>
        public string TplId { get; set; }
        /// <summary>
        /// Section Parent Id
        /// </summary>
        public string SecIdParent { get; set; }
        /// <summary>
        /// Section Name
        /// </summary>
        public string SectionName { get; set; }
        /// <summary>
        /// Section IalIdProfile
        /// </summary>
        public string IalIdProfile { get; set; }
        /// <summary>
        /// Section ProfileDescription
        /// </summary>
        public string ProfileDescription { get; set; }
        /// <summary>
        /// Section ProfilePath
        /// </summary>
        public string ProfilePath { get; set; }
        /// <summary>
        /// Section Code
        /// </summary>
        public string SectionCode { get; set; }
        /// <summary>
        /// Section SequenceNumber
        /// </summary>
        public Decimal? SectionSequenceNumber { get; set; }
        /// <summary>
        /// Section IalIdConductInspection
        /// </summary>
        public string IalIdConductInspection { get; set; }
        /// <summary>
        /// Section Conduct Inspection Description
        /// </summary>
        public string ConductInspectionDescription { get; set; }
        /// <summary>
        /// Section Is ChaperReference Required
        /// </summary>
        public bool IsChaperReferenceRequired { get; set; }
        /// <summary>
        /// Purchasing Group Id
        /// </summary>
        public string PgrId { get; set; }
        /// <summary>
        /// Deleted or Not
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// List of Attributes for this Sub Section, 
        /// false- will be grey out in popup and not selectable,
        /// true- this fields will be checked ticked in popup and 
        /// also be selectable
        /// </summary>
        public List<InspectionTemplateSectionAttribute> SubSectionAttributes { get; set; }

        /// <summary>
        /// Child Sections
        /// </summary>
        public List<VesInspectionTemplateSection> ChildSections { get; set; }

        /// <summary>
        /// User Defined Sub Section
        /// </summary>
        public bool IsUserDefinedSubSection { get; set; }

        /// <summary>
        /// Inspection Interval
        /// </summary>
        public int? InspectionInterval { get; set; }

        /// <summary>
        /// System Area Id
        /// </summary>
        public string SyaId { get; set; }
        /// <summary>
        /// Mapped Components
        /// </summary>
        public List<InspectionComponentMapping> MappedComponents { get; set; }

        /// <summary>
        /// Standard Scale
        /// </summary>
        public decimal? StandardScale { get; set; }

        /// <summary>
        /// Is Applicable for vessel
        /// </summary>
        public bool? IsApplicableForVessel { get; set; }

        /// <summary>
        /// Item Component Mapping ID
        /// </summary>
        public string ItcId { get; set; }
    }
}
