/*
 * Describes one section of an inspection template as a property-only record that can nest:
 * ChildSections holds further instances of the same type, so a whole template forms a tree that is
 * walked by recursion. Images, mapped system areas and questions share the
 * InspectionTemplateSubSectionDetail shape, while attributes and component mappings each use their
 * own type.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.InspectionComponent;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateSectionDetail
    {
        public string SecId { get; set; }
        public string TplId { get; set; }
        public string SecIdParent { get; set; }
        public string SectionName { get; set; }
        public string IalIdProfile { get; set; }
        public string ProfileDescription { get; set; }
        public string ProfilePath { get; set; }
        public string SectionCode { get; set; }
        public decimal? SectionSequenceNumber { get; set; }
        public string IalIdConductInspection { get; set; }
        public string ConductInspectionDescription { get; set; }
        public bool IsChaperReferenceRequired { get; set; }
        public string PgrId { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// None of the list properties has an initializer, so on a new instance each is null rather
        /// than empty and must be checked before iterating.
        /// </summary>
        public List<InspectionTemplateSubSectionDetail> ImageDetail { get; set; }
        public List<InspectionTemplateSectionAttribute> SubSectionAttributes { get; set; }
        public List<InspectionTemplateSubSectionDetail> MappedSystemAreaDetail { get; set; }
        public List<InspectionTemplateSubSectionDetail> QuestionDetail { get; set; }
        public List<InspectionTemplateSectionDetail> ChildSections { get; set; }
        public bool IsUserDefinedSubSection { get; set; }
        public int? InspectionInterval { get; set; }
        public string SyaId { get; set; }
        public List<InspectionComponentMapping> MappedComponents { get; set; }
        public decimal? StandardScale { get; set; }
        /// <summary>
        /// As a nullable bool this has three states: true, false, or null when not set.
        /// </summary>
        public bool? IsApplicableForVessel { get; set; }
        public string ItcId { get; set; }
        public string SectionDescription { get; set; }
    }
}
