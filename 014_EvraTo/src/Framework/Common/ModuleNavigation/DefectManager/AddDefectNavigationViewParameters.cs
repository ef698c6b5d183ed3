/*
 * Holds, as one object, the values a screen gathers before opening the add-defect view. The
 * sixteen-argument constructor fills the inspection fields in one call, and the caller sets the
 * break in passage, port call, voyage and flag properties afterwards through their setters. The
 * parameterless constructor leaves every property null or false.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.Common.ModuleNavigation.DefectManager
{
    /// <summary>
    /// What a screen hands to the defect module to open the add-defect view (the arguments of
    /// NavigateAddEditDefectFromInspection, and the break in passage or port call it comes from).
    /// </summary>
    public class AddDefectNavigationViewParameters
    {
        public AddDefectNavigationViewParameters() { }

        /// <summary>
        /// Takes the same sixteen values, in the same order, that
        /// NavigateAddEditDefectFromInspection takes after its context, but without hazoccId. The
        /// sixth value, the form title there, lands in DamageFormLabel.
        /// </summary>
        public AddDefectNavigationViewParameters(object systemAreaId, object componentId, object vesselId, object vesselName, object defectId, object damageFormLabel, object parentComponentIdKey, bool isComponentSelectionMandatory, object description, object rank, object rankId, object assignedTo, object dateIssued, object dateDue, object findingsId, object parentId)
        {
            SystemAreaId = systemAreaId; ComponentId = componentId; VesselId = vesselId; VesselName = vesselName; DefectId = defectId;
            DamageFormLabel = damageFormLabel; ParentComponentIdKey = parentComponentIdKey; IsComponentSelectionMandatory = isComponentSelectionMandatory;
            Description = description; Rank = rank; RankId = rankId; AssignedTo = assignedTo; DateIssued = dateIssued; DateDue = dateDue; FindingsId = findingsId; ParentId = parentId;
        }

        /// <summary>
        /// Most values are typed object, so the compiler checks none of them, and whoever reads one
        /// has to cast it back to the type the caller put in.
        /// </summary>
        public object SystemAreaId { get; set; }
        public object ComponentId { get; set; }
        public object VesselId { get; set; }
        public object VesselName { get; set; }
        public object DefectId { get; set; }
        public object DamageFormLabel { get; set; }
        public object ParentComponentIdKey { get; set; }
        public bool IsComponentSelectionMandatory { get; set; }
        public object Description { get; set; }
        public object Rank { get; set; }
        public object RankId { get; set; }
        public object AssignedTo { get; set; }
        public object DateIssued { get; set; }
        public object DateDue { get; set; }
        public object FindingsId { get; set; }
        public object ParentId { get; set; }
        /// <summary>
        /// HazoccId and every property after it have no constructor argument, so they stay null or
        /// false until they are set.
        /// </summary>
        public object HazoccId { get; set; }
        public bool IsGuaranteeClaim { get; set; }
        /// <summary>
        /// The two origin flags are separate bools. Nothing here ties them to the headers below or
        /// keeps both from being true.
        /// </summary>
        public bool IsFromBreakInPassage { get; set; }
        public bool IsFromPortCallEvent { get; set; }
        public string BreakInPassageTitle { get; set; }
        public DateTime? BreakInPassageStartTime { get; set; }
        public DateTime? BreakInPassageEndTime { get; set; }
        public string OffHireIdentifier { get; set; }
        public BreakInHeaderResponse BreakInPassageHeader { get; set; }
        public SeaPassageHeaderDetailResponse SeaPassageHeader { get; set; }
        public PortcallHeaderDetailResponse PortCallHeader { get; set; }
        public VoyageListParameter voyageListParameter { get; set; }
    }
}
