/*
 * Describes one contract template with two child mapping lists, both null until assigned, plus a
 * nullable IsCancelled and TemplateSequence.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewContractTemplateMain
    {
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewContractTemplateMainTypes.CrewContractTemplateSignatureMap> CrewContractTemplateSignatureMaps { get; set; }
        
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewContractTemplateMainTypes.CrewFormFieldTemplateMapping> CrewFormFieldTemplateMappings { get; set; }
        
        public bool? IsCancelled { get; set; }
        
        public string TemplateContractType { get; set; }
        
        public string TemplateFileName { get; set; }
        
        public string TemplateId { get; set; }
        
        public string TemplateName { get; set; }
        
        /// <summary>
        /// This is a nullable int, so ordering must handle templates with no sequence.
        /// Comparer&lt;int?&gt;.Default and OrderBy place null before any number.
        /// </summary>
        public int? TemplateSequence { get; set; }
        
        public bool UsesDynamicSignaturePosition { get; set; }
    }
}
