/*
 * Declares the defect manager calls that DefectManagerNavigation implements. Callers holding this
 * interface never see the dictionary keys the implementation builds.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DefectManager
{
    /// <summary>
    /// Opens the defect manager screens: a vessel's defects, the add or edit defect dialogs (also from an inspection finding or a hazardous occurrence), defect attachments and requisitions for a defect.
    /// </summary>
    public interface IDefectManagerNavigation
    {
        void NavigateAddDefectAttachments(INavigationContext navigationContext, string vesselId, string defectId, DefectWorkOrderDocumentType documentType, IEnumerable<string> files, object parentId);
        /// <summary>
        /// C# takes optional values from the type a call is made through. These defaults must
        /// therefore stay equal to the class's defaults, or calls through the interface and calls
        /// on the class would send different values.
        /// </summary>
        void NavigateAddEditDefect(INavigationContext navigationContext, object parentId, object systemAreaId = null, object componentId = null, object VesselId = null, object vesselName = null, object defectId = null, object formTitle = null, object parentComponentId = null, bool isComponentSelectionMandatory = false, bool isEdit = false, object hazoccId = null, object additionalParameter = null, bool flag13 = false, bool flag14 = false, bool flag15 = false);
        void NavigateAddEditDefectFromInspection(INavigationContext navigationContext, object systemAreaId, object componentId, object vesselId, object vesselName, object defectId, object formTitle, object parentComponentId, bool isComponentSelectionMandatory, object description, object rank, object rankId, object assignedTo, object dateIssued, object dateDue, object findingsId, object parentId, object hazoccId = null);
        void NavigateRequisition(INavigationContext navigationContext, DefectWorkBasketResponse defectItem, object vesselId = null);
        /// <summary>
        /// The parameters are typed object, so nothing checks their shape at compile time.
        /// </summary>
        void NavigateToAddEditDefectDialog(INavigationContext navigationContext, object parameters);
        /// <summary>
        /// flag4 and flag5 are plain bools passed on under "Flag4" and "Flag5", and both default to
        /// false.
        /// </summary>
        void NavigateToDefectManager(object selectedVessel, object defectRequest = null, object defectWorkOrderId = null, bool isFromVesselDashboard = false, bool flag4 = false, bool flag5 = false);
        void NavigateToLandingPage();
    }
}
