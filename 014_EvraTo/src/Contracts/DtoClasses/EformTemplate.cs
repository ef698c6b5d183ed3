/*
 * Carries a template's descriptive fields, its content as both bytes and HTML, stored counts and
 * three child lists, with no logic. The counts are plain values: nothing recomputes FormGroupCount
 * or MappedVesselCount from a list, so MappedVesselCount can differ from VesselMappings.Count if
 * only one is updated. Every list starts null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class EformTemplate
    {
        public string Description { get; set; }
        public string EformTemplateId { get; set; }
        public string EformType { get; set; }
        public string EformTypeId { get; set; }
        public Nullable<bool> EtpIsMandatory { get; set; }
        public string FormName { get; set; }
        public string Interval { get; set; }
        /// <summary>
        /// IsActive is three-state, while IsActiveSs2 and IsDeprecated are plain bools that default
        /// to false.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public bool IsActiveSs2 { get; set; }
        public Nullable<bool> IsApplicableToAllVessel { get; set; }
        public bool IsDeprecated { get; set; }
        public string KeyField { get; set; }
        /// <summary>
        /// The template is held twice, as raw bytes and as HTML text, and nothing here keeps the
        /// two in step.
        /// </summary>
        public byte[] TemplateByteStream { get; set; }
        public string TemplateHtmlContent { get; set; }
        /// <summary>
        /// Version is a string, so in ordinal comparison "10" sorts before "9".
        /// </summary>
        public string Version { get; set; }
        public string EformTypeDescription { get; set; }
        public string FormGroupDesc { get; set; }
        public int FormGroupCount { get; set; }
        public int MappedVesselCount { get; set; }
        public List<EFormMaintainerAttributeDetailResponse> AttributesList { get; set; }
        public List<VesModuleTreeNodeMapping> TreeNodeMappings { get; set; }
        public List<EFormTemplateVesselMapping> VesselMappings { get; set; }
        public string VlkIdDataSource { get; set; }
    }
}
