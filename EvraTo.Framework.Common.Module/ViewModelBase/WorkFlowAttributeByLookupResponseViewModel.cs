/*
 * Wraps a WorkFlowAttributeByLookupResponse, exposing its attribute id, name and parent id. It
 * also offers a command that opens the add screen for the workflow module the attribute
 * identifies. When the command runs, the three current property values are copied into a
 * MarineMaintenanceParameter marked as not an edit. AttributeId is then matched against the key
 * value of each supported WorkflowModule, and the matching navigation method is called with this
 * wrapper's NavigationContext. An AttributeId that matches no module leaves the command doing
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Contracts.Custom.WorkFlowMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work flow attribute by lookup response, as its views show and edit it.
    /// </summary>
    public class WorkFlowAttributeByLookupResponseViewModel : BaseEntityWrapper<WorkFlowAttributeByLookupResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed as given with isNew false; both optional flags default to true.
        /// </summary>
        public WorkFlowAttributeByLookupResponseViewModel(WorkFlowAttributeByLookupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public WorkFlowAttributeByLookupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity != null ? Entity.AttributeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WorkFlowAttributeByLookupResponse.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    
        #region Commands

        /// <summary>
        /// Created on first read by ??= and reused afterwards; with no canExecute delegate the
        /// command is always executable.
        /// </summary>
        private RelayCommand _addWorkFlowCommand;

        /// <summary>
        /// Opens the add screen of this module's workflow (<see cref="AttributeId"/> is the module's key).
        /// </summary>
        public RelayCommand AddWorkFlowCommand => _addWorkFlowCommand ??= new RelayCommand(AddWorkFlow);

        private void AddWorkFlow()
        {
            // The values are read when the command runs, so edits made to the properties
            // beforehand are carried into the new screen.
            var parameter = new MarineMaintenanceParameter()
            {
                IsEdit = false,
                WorkflowModuleId = AttributeId,
                WorkflowModuleName = AttributeName,
                ParentId = ParentId
            };
            // Each method group below binds to this navigation instance, fetched once per call.
            var navigation = VMService.ModuleNavigationService.MarineMaintenance;
            // The map is rebuilt on each run; it covers twelve modules, and a module not listed
            // here cannot be opened by this command.
            var views = new Dictionary<WorkflowModule, Action<INavigationContext, MarineMaintenanceParameter>>
            {
                { WorkflowModule.JSA, navigation.NavigateToAddEditJSAWorkflowView },
                { WorkflowModule.SEEMP, navigation.NavigateToAddEditSEEMPWorkflowView },
                { WorkflowModule.HazOcc, navigation.NavigateToAddEditHazOccWorkflowView },
                { WorkflowModule.Inspection, navigation.NavigateToAddEditInspectionWorkflowView },
                { WorkflowModule.MOC, navigation.NavigateToAddEditMOCWorkflowView },
                { WorkflowModule.OfficeMOC, navigation.NavigateToAddEditOfficeMOCWorkflowView },
                { WorkflowModule.WeeklyMinutes, navigation.NavigateToAddEditWeeklyMinutesWorkflowView },
                { WorkflowModule.EnvironmentManagement, navigation.NavigateToAddEditEnvironmentalManagementWorkflowView },
                { WorkflowModule.VoyageReporting, navigation.NavigateToAddEditVoyageReportingWorkflowView },
                { WorkflowModule.OfficeHazOcc, navigation.NavigateToAddEditOfficeHazOccWorkflowView },
                { WorkflowModule.Purchasing, navigation.NavigateToAddEditPurchasingWorkflowView },
                { WorkflowModule.Invoicing, navigation.NavigateToAddEditInvoicingWorkflowView }
            };
            // The comparison is ordinal, case-sensitive string equality. For example, if
            // AttributeId holds the key value of WorkflowModule.MOC, only the MOC entry passes and
            // its add screen opens, while a key differing only in letter case opens nothing.
            foreach (var view in views.Where(x => EnumsHelper.GetKeyValue(x.Key) == AttributeId))
            {
                // Every matching entry is invoked, once per listed module that matches.
                view.Value(NavigationContext, parameter);
            }
        }

        #endregion
    }
}
