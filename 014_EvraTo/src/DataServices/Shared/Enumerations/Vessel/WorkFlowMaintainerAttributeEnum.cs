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
        WorkflowStatus
    }
}
