/*
 * Defines two parallel shapes for an eform template. EformTemplate and EformTemplateResponse share
 * the id, type, description, interval, key field, version, name, active and deprecated flags,
 * template bytes and HTML, data source, and the attribute, tree node and vessel mapping lists.
 * EformTemplate adds type and group descriptions and group and mapped-vessel counts, and it calls
 * its mandatory flag EtpIsMandatory where the response uses IsMandatory. The classes share no base
 * type, so copying between them means mapping fields by name, including that renamed flag.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;

namespace EvraTo.Framework.Common.Model.Marine.Eforms
{
    public class EformTemplate
    {
        public string Description { get; set; }
        public string EformTemplateId { get; set; }
        public string EformType { get; set; }
        public string EformTypeId { get; set; }
        /// <summary>
        /// A nullable bool: true, false or unset. Its counterpart in EformTemplateResponse is
        /// IsMandatory.
        /// </summary>
        public bool? EtpIsMandatory { get; set; }
        public string FormName { get; set; }
        public string Interval { get; set; }
        public bool? IsActive { get; set; }
        public bool IsActiveSs2 { get; set; }
        public bool? IsApplicableToAllVessel { get; set; }
        public bool IsDeprecated { get; set; }
        public string KeyField { get; set; }
        /// <summary>
        /// The template is held both as raw bytes and as HTML text, and nothing here keeps the two
        /// in step.
        /// </summary>
        public byte[] TemplateByteStream { get; set; }
        public string TemplateHtmlContent { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// All three lists stay null until assigned.
        /// </summary>
        public List<EFormMaintainerAttributeDetailResponse> AttributesList { get; set; }
        public List<VesModuleTreeNodeMapping> TreeNodeMappings { get; set; }
        public List<EFormTemplateVesselMapping> VesselMappings { get; set; }
        public string EformTypeDescription { get; set; }
        public string FormGroupDesc { get; set; }
        /// <summary>
        /// Plain ints, so unset counts read 0.
        /// </summary>
        public int FormGroupCount { get; set; }
        public int MappedVesselCount { get;  set; }
        public string VlkIdDataSource { get;  set; }
    }


    public class EformTemplateResponse
    {
        /// <summary>
        /// String and Boolean are the same types as string and bool, so these fields match
        /// EformTemplate's exactly.
        /// </summary>
        public String EformTemplateId { get; set; }
        public String EformTypeId { get; set; }
        public String Description { get; set; }
        public String Interval { get; set; }
        public String KeyField { get; set; }
        public String Version { get; set; }
        public bool? IsActive { get; set; }
        public string FormName { get; set; }
        public bool IsDeprecated { get; set; }
        public byte[] TemplateByteStream { get; set; }
        public Boolean IsActiveSs2 { get; set; }
        public string TemplateHtmlContent { get; set; }
        public string EformType { get; set; }
        public bool? IsApplicableToAllVessel { get; set; }
        public List<EFormMaintainerAttributeDetailResponse> AttributesList { get; set; }
        public List<VesModuleTreeNodeMapping> TreeNodeMappings { get; set; }
        public List<EFormTemplateVesselMapping> VesselMappings { get; set; }
        public bool? IsMandatory { get; set; }
        public string VlkIdDataSource { get;  set; }
    }

}
