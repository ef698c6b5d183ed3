/*
 * Names the functional areas a workflow can belong to. Each member carries a display name and a
 * text key equal to the member name, and since no numbers are assigned, values run 0 to 18 in
 * declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Work Flow Functionality Enum.
    /// </summary>
    public enum WorkFlowFunctionalityEnum
    {
        /// <summary>
        /// Value 0, which is also what an unassigned field of this type holds.
        /// </summary>
        [EnumValueData(Name = "Management Of Change", KeyValue = "ManagementOfChange")]
        ManagementOfChange,

        [EnumValueData(Name = "Task Details", KeyValue = "TaskDetails")]
        TaskDetails,

        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC,

        [EnumValueData(Name = "MOC Implementation Action", KeyValue = "MOCImplementationAction")]
        MOCImplementationAction,

        [EnumValueData(Name = "MOC Review", KeyValue = "MOCReview")]
        MOCReview,

        [EnumValueData(Name = "Deck Operation", KeyValue = "DeckOperation")]
        DeckOperation,

        /// <summary>
        /// The display name replaces the underscores with spaces while the key keeps them, so the
        /// two strings are not interchangeable.
        /// </summary>
        [EnumValueData(Name = "VS SS MIG MOC CONTROLS TAB", KeyValue = "VS_SS_MIG_MOC_CONTROLS_TAB")]
        VS_SS_MIG_MOC_CONTROLS_TAB,

        [EnumValueData(Name = "Workflow Submit", KeyValue = "WorkflowSubmit")]
        WorkflowSubmit,

        [EnumValueData(Name = "Bunkering Details", KeyValue = "BunkeringDetails")]
        BunkeringDetails,

        [EnumValueData(Name = "Environmental Log", KeyValue = "EnvironmentalLog")]
        EnvironmentalLog,

        [EnumValueData(Name = "Office Change Management", KeyValue = "OfficeChangeManagement")]
        OfficeChangeManagement,

        /// <summary>
        /// Name and key both keep "Implementationand" as one word, spelled exactly as the member
        /// is.
        /// </summary>
        [EnumValueData(Name = "Office MOC Implementationand Closure", KeyValue = "OfficeMOCImplementationandClosure")]
        OfficeMOCImplementationandClosure,

        [EnumValueData(Name = "Office MOC", KeyValue = "OfficeMOC")]
        OfficeMOC,

        [EnumValueData(Name = "Risk Assessment", KeyValue = "RiskAssessment")]
        RiskAssessment,

        [EnumValueData(Name = "ACE", KeyValue = "ACE")]
        ACE,

        [EnumValueData(Name = "PO Entity Auth Charterer", KeyValue = "POEntityAuthCharterer")]
        POEntityAuthCharterer,

        [EnumValueData(Name = "Authorise Order", KeyValue = "AuthoriseOrder")]
        AuthoriseOrder,

        [EnumValueData(Name = "Visibility Right", KeyValue = "VisibilityRight")]
        VisibilityRight,

        /// <summary>
        /// Invoicing is last with value 18; adding new members after it leaves the numbers 0 to 18
        /// unchanged.
        /// </summary>
        [EnumValueData(Name = "Invoicing", KeyValue = "Invoicing")]
        Invoicing
    }
}
