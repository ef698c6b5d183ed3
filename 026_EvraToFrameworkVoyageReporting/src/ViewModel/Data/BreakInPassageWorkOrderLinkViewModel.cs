/*
 * A work-order link in the break-in-passage list that has a fixed pale background and opens one of
 * three screens when followed. NavigateToViewLink checks, in order: an open link with a scheduled
 * task goes to the planned work order view; a link with a DwoId whose indication type is the
 * defect key goes to the defect editor; anything else goes to the unplanned work order view, which
 * gets a parameter dictionary. The public fields are read only at navigation time, so callers must
 * fill them before the link is followed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq;
using Vessel = EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class BreakInPassageWorkOrderLinkViewModel : BreakInPassageLinksViewModel
    {
        #region Fields

        /// <summary>
        /// Used only in the defect branch, where it is passed to the defect editor after the form
        /// name.
        /// </summary>
        public string ParentPtrId;

        /// <summary>
        /// Must be non-blank for the defect branch. It is then passed to the defect editor.
        /// </summary>
        public string DwoId;

        /// <summary>
        /// Compared with the enum key of WorkOrderIndicationType.Defect, not its description, so it
        /// must hold the key form.
        /// </summary>
        public string WorkorderIndicationTypeId;

        string _scheduledTaskId;

        #endregion Fields

        #region Getters and Setters

        /// <summary>
        /// Goes through the base Set helper rather than a plain assignment. A non-blank value,
        /// together with a status other than Closed, selects the planned work order view.
        /// </summary>
        public string ScheduledTaskId
        {
            get { return _scheduledTaskId; }
            set
            {
                Set(() => ScheduledTaskId, ref _scheduledTaskId, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// All arguments are forwarded unchanged to the base link view model. Only the background
        /// colour is added here.
        /// </summary>
        public BreakInPassageWorkOrderLinkViewModel(
             INavigationContext context
            , string workOrderId
            , string jobName
            , string status
            , DateTime? dueDate
            , string responsibility
            , string componentName
            , string vmaId)
            : base(context, workOrderId, jobName, status, dueDate, responsibility, componentName, vmaId)
        {

            #region Tasks

            Initialise();

            #endregion
        }

        private void Initialise()
        {
            #region Properties
            // Each instance parses the hex string and builds its own brush.
            BackgroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EBEBAD"));
            #endregion
        }
        #endregion

        #region Methods

        /// <summary>
        /// Branch order matters. A closed link with a ScheduledTaskId skips the planned view. For
        /// example, status equal to the Closed description, ScheduledTaskId "T1" and an empty DwoId
        /// opens the unplanned view.
        /// </summary>
        public override void NavigateToViewLink()
        {
            #region Tasks

            // If the link has a ScheduledTaskId then it is from Planned work Orders
            if (LinkStatus != EnumsHelper.GetDescription(JobStatus.Closed) && !string.IsNullOrWhiteSpace(ScheduledTaskId))
            {
                // Navigate to the view work order event
                VMService
                    .ModuleNavigationService
                    .PlannedMaintenance
                    .NavigateWorkOrder(new PMSNavigationParameter
                    {
                        WorkOrderId = LinkId,
                        ScheduleTaskId = ScheduledTaskId,
                        ComponentId = PtrId,
                        ParentId = ID,
                        ShowBlueRibbonActions = true,
                        SelectedVessel = new UserMenuItem
                        {
                            // Precondition - vessel must be selected
                            Identifier = VesId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        }
                    });
            }
            // Check if the link has dwoId, workorder by plan id and workorderindication typeid is Defect then load the defect page
            else if (!string.IsNullOrWhiteSpace(DwoId) && !string.IsNullOrWhiteSpace(WorkorderIndicationTypeId)
                && WorkorderIndicationTypeId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.WorkOrderIndicationType.Defect))
            {
                #region Loading Defect Manager

                // Passes the vessel id and name, component, system area and the global defect form
                // name, with the two trailing flags fixed at false and true.
                VMService.ModuleNavigationService.DefectManager
                    .NavigateAddEditDefect(
                        NavigationContext,
                        ID,
                        SystemAreaId,
                        PtrId,
                        VesId,
                        VesName,
                        DwoId,
                        VMService.ModuleService.GlobalSettings.DefectFormName,
                        ParentPtrId,
                        false,
                        true);

                #endregion
            }

            // For SWO
            else
            {
                #region Parameters

                // IsFromBreakInPassage is true only when the link did not come from a port call
                // and VmaId is non-blank. For example, IsFromPortCall false with VmaId "V9" gives
                // true, while IsFromPortCall true always gives false.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                 {
                       { "VesselId", VesId},
                       { "ComponentId", PtrId },
                       { "ParentId", ID },
                       { "CategoryId", SystemAreaId },
                       { "AddSWO", false },
                       { "ViewSWO", true },
                       { "WorkOrderId", LinkId },
                       { "VesselName", VesName },
                       { "ComponentListKey", null },
                       { "CanEditView", false },
                       { "IsFromBreakInPassage", !IsFromPortCall && !string.IsNullOrWhiteSpace(VmaId)},
                       {"IsFromPortCallEvent", IsFromPortCall},
                       {"PortCallHeader", PortCallHeader},
                       {"voyageListParameter", VoyageListParameter}
                    };

                #endregion

                // Uses the navigation context passed to the constructor, unlike the planned
                // branch, which sends only a parameter object.
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateUnplannedWorkOrder(NavigationContext, parameters);
            }

            #endregion
        }
        #endregion
    }
}
