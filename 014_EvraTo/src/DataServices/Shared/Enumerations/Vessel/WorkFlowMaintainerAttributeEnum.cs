using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Enum to hold the workflow maintainer attribute
    /// </summary>
    public enum WorkFlowMaintainerAttributeEnum
    {
        ///<summary>
        /// Attribute Value of workflow module table
        /// </summary>
        [EnumValueData(Name = "WorkflowModule", KeyValue = "WorkflowModule")]
        WorkflowModule,
        ///<summary>
        /// Attribute Value of workflow template table
        /// </summary>
        [EnumValueData(Name = "WorkflowTemplate", KeyValue = "WorkflowTemplate")]
        WorkflowTemplate,
        ///<summary>
        /// Attribute Value of workflow additional parameter
        /// </summary>
        [EnumValueData(Name = "WorkflowAdditionalParameter", KeyValue = "WorkflowAdditionalParameter")]
        WorkflowAdditionalParameter,
        ///<summary>
        /// Attribute Value of workflow status
        /// </summary>
        [EnumValueData(Name = "WorkflowStatus", KeyValue = "WorkflowStatus")]
        WorkflowStatus,
        [EnumValueData(Name = "Work Flow Form", KeyValue = "WorkFlowForm")]
        WorkFlowForm,
        [EnumValueData(Name = "severity", KeyValue = "severity")]
        severity,
        [EnumValueData(Name = "report Type", KeyValue = "reportType")]
        reportType,
        [EnumValueData(Name = "Work Flow Template", KeyValue = "WorkFlow_Template")]
        WorkFlow_Template,
        [EnumValueData(Name = "Haz Occ Parameter2", KeyValue = "HazOccParameter2")]
        HazOccParameter2,
        [EnumValueData(Name = "Haz Occ Parameter1", KeyValue = "HazOccParameter1")]
        HazOccParameter1,
        [EnumValueData(Name = "Template", KeyValue = "Template")]
        Template,
        [EnumValueData(Name = "Catalog Attributes", KeyValue = "CatalogAttributes")]
        CatalogAttributes,
        [EnumValueData(Name = "MODULE", KeyValue = "MODULE")]
        MODULE
    }
}
