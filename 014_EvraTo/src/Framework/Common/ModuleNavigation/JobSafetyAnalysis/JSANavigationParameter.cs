/*
 * Carries arguments into Job Safety Analysis views and dialogs. The navigation service hands one
 * instance through unchanged when creating jobs, adding crew, cancelling, editing comments,
 * opening the library and showing the acknowledgement and task dialogs. It is a plain bag of
 * settable values with no constructor and no validation. Every list and string therefore starts
 * null, every flag false and both dates null until the caller fills them in. Receivers must cope
 * with whatever subset was set.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.JSA;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;

namespace EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis
{
    public class JSANavigationParameter
    {
        public string JobId { get; set; }
        public string ParentId { get; set; }
        public string TypeId { get; set; }
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string popupOrigin { get; set; }
        public JSAStatus status { get; set; }
        public bool IsInEditMode { get; set; }
        public object sharedObject { get; set; }
        public string WorkOrderId { get; set; }
        public string ComponentId { get; set; }
        public string SourceId { get; set; }
        public string SourceTypeId { get; set; }
        /// <summary>
        /// A public field, not a property, holding a callback that the receiving view can invoke
        /// with a bool; it stays null unless the caller assigns one.
        /// </summary>
        public Action<bool> OnJsaCreatedOrLinked;
        public bool SaveModuleAssociation { get; set; }
        public List<string> LinkedJsaIds { get; set; }
        public string SourceName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public List<string> StatusIds { get; set; }
        public bool IsCheckModuleAssociationAlreadyExists { get; set; }
        public bool IsDisableUnSelectedStatus { get; set; }
        public string RoleId { get; set; }
        /// <summary>
        /// Also a field rather than a property; a parameterless callback that is null unless
        /// assigned.
        /// </summary>
        public Action OnSaveAction;
        public List<JsaStatusTrackerResponse> TrackerList { get; set; }
        public string JsaLibraryJobId { get; set; }
        public bool IsFromJsaLibrary { get; set; }
        public bool IsCheckMatchedPermits { get; set; }
        public bool IsCheckFutureJSA { get; set; }
        public bool IsShowReplaceAlert { get; set; }
        public string LinkedJsaNumber { get; set; }
        /// <summary>
        /// Unlike the neighbouring lists this is a field, not a property.
        /// </summary>
        public List<PPMJobParameterMap> RecommendedPermits;
        public List<LinkedWorkPlanningEPermitResponse> LinkedAdhocJobPermits { get; set; }
        public object SelectedCrew { get; set; }
        public bool CrewToolboxTalkAcknowledgementWithPINPassword { get; set; }
    }
}
