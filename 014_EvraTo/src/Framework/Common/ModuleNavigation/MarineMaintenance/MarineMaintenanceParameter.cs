/*
 * Holds the values a caller sets before a marine-maintenance navigation. It covers jobs,
 * components, workflows, vessels and databases, permits, ports and yards, and checklists in one
 * type. There is no logic, so every member stays at its default (null, 0 or false) until assigned.
 * Three members are public fields rather than properties: AddLinkedEPermitItemAction, OnSaveAction
 * and PermitWithoutAuthority. Property-only binding or reflection will not see them.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.PMSBuilder;


namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class MarineMaintenanceParameter
    {
        public string ParentComponentId { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string ParentId { get; set; }
        public string SystemAreaId { get; set; }
        public string JobId { get; set; }
        public string ComponentId { get; set; }
        /// <summary>
        /// JobIds and JobId are separate members; setting the list does not fill the single id, or
        /// the reverse.
        /// </summary>
        public List<string> JobIds { get; set; }
        /// <summary>
        /// The four counter flags are independent booleans, and nothing here stops several from
        /// being true at once or all from being false.
        /// </summary>
        public bool IsRunningHours { get; set; }
        public bool IsRevolution { get; set; }
        public bool IsEvents { get; set; }
        public bool IsNoCounters { get; set; }
        /// <summary>
        /// IsInViewMode, IsInReviewMode, IsEdit and IsCopyMode are likewise separate flags with no
        /// rule tying them together.
        /// </summary>
        public bool IsInViewMode { get; set; }
        public bool IsInReviewMode { get; set; }
        public string InspectionTemplateId { get; set; }
        public List<string> ExistingIds { get; set; }
        public bool IsFromAttach { get; set; }
        public object SharedObject { get; set; }
        public bool CopyInspectionTemplate { get; set; }
        public string VrpId { get; set; }
        public string WorkflowModuleName { get; set; }
        public string WorkflowModuleId { get; set; }
        public string WorkflowId { get; set; }
        public string ReferenceModuleId { get; set; }
        public List<string> RoleIds { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string WorkflowName { get; set; }
        public bool IsEdit { get; set; }
        public List<WorkFlowRoleDetail> DistinctRoles { get; set; }
        public List<string> VesselIds { get; set; }
        public VESDatabaseAttributeLookupResponse DatabaseType { get; set; }
        public string VesselId { get; set; }
        public string VivId { get; set; }
        public string PartName { get; set; }
        public string ComponentName { get; set; }
        public string JobDescription { get; set; }
        public string VpcId { get; set; }
        public string VesselName { get; set; }
        public string SSVersion { get; set; }
        public string DatabaseName { get; set; }
        public string ProjectId { get; set; }
        public bool IsLinkedDefect { get; set; }
        public List<VesselDatabaseConfigurationResponse> DatabaseConfiguration { get; set; }
        /// <summary>
        /// This is a public field, unlike the surrounding properties, and it is null until a caller
        /// assigns a handler for the list of linked e-permit items.
        /// </summary>
        public Action<List<EPermitMaintainerResponse>> AddLinkedEPermitItemAction;
        public string EPermitId { get; set; }
        public bool IsVesselMapSelected { get; set; }
        public bool IsUpdateVersion { get; set; }
        public bool IsMapVesselOnly { get; set; }
        public string ChecklistId { get; set; }
        /// <summary>
        /// ReferenceNumber and Priority are plain ints that default to 0, so an unset value cannot
        /// be told apart from an explicit 0.
        /// </summary>
        public int ReferenceNumber { get; set; }
        public Action RefreshExternalListAction { get; set; }
        public bool IsShowRolesGrid { get; set; }
        public List<string> MappedOfficeRoleIds { get; set; }
        public List<string> MappedVesselRoleIds { get; set; }
        public bool IsLinkedOrder { get; set; }
        public bool IsLinkedInvoice { get; set; }
        public string OilBrandId { get; set; }
        public bool IsCopyMode { get; set; }
        public bool ShowVersionHistory { get; set; }
        public string PermitVersionId { get; set; }
        public string PermitTemplateName { get; set; }
        public int Priority { get; set; }
        public CompanyPortMapResponse SelectedCompanyOnPort { get; set; }
        /// <summary>
        /// The callback takes a plain object, so whoever invokes it and whoever handles it must
        /// agree on the runtime type.
        /// </summary>
        public Action<object> OnAddAction { get; set; }
        public YardBerthDetail BerthDetail { get; set; }
        public bool IsShipYardSelected { get; set; }
        public bool IsPortAlertSelected { get; set; }
        public List<string> MapCompanyList { get; set; }
        public string YardId { get; set; }
        /// <summary>
        /// The confirmation flag and its message are independent. Nothing here requires
        /// SaveConfirmationMsg to be set when ShowSaveConfirmation is true.
        /// </summary>
        public bool ShowSaveConfirmation { get; set; }
        public string SaveConfirmationMsg { get; set; }
        public string AldId { get; set; }
        public bool VesselMappingEnabled { get; set; }
        public List<DocumentManagerRoleMappingDetail> SubFoldersRoleMappingDetail { get; set; }
        public bool ShowSubFolderRoleMissingAlertMsg { get; set; }
        public Action<bool> CloseAction { get; set; }
        /// <summary>
        /// OnSaveAction is a field with no arguments, while CloseAction above is a property taking
        /// a bool. Both are null unless assigned.
        /// </summary>
        public Action OnSaveAction;
        public bool ShowVesselMappingTabSelected { get; set; }
        public List<COWChecklistLinkedPermitDetail> PermitWithoutAuthority;
    }
}
