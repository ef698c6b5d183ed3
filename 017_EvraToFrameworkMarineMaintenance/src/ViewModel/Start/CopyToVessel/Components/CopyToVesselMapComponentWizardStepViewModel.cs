#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Components
{
    /// <summary>
    /// CopyToVesselMapComponentWizardStepViewModel
    /// </summary>
    /// <seealso cref="WizardStepViewModel{ComponentCopyToVesselViewModel}" />
    public class CopyToVesselMapComponentWizardStepViewModel : WizardStepViewModel<ComponentCopyToVesselViewModel>
    {
        #region Fields

        /// <summary>
        /// The component details
        /// </summary>
        private GenericComponentHeaderDetailViewModel _componentDetails;

        /// <summary>
        /// The component hierarchy
        /// </summary>
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;

        /// <summary>
        /// The change system area command
        /// </summary>
        private RelayCommand<CopyToVesselRequestViewModel> _changeSystemAreaCommand;

        /// <summary>
        /// The un map components command
        /// </summary>
        private RelayCommand _unmapComponentsCommand;

        /// <summary>
        /// The navigate to hierarchy explorer command
        /// </summary>
        private RelayCommand _navigateToHierarchyExplorerCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the component details.
        /// </summary>
        /// <value>
        /// The component details.
        /// </value>
        public GenericComponentHeaderDetailViewModel ComponentDetails
        {
            get { return _componentDetails; }
            set { Set(() => ComponentDetails, ref _componentDetails, value); }
        }

        /// <summary>
        /// Gets or sets the component hierarchy.
        /// </summary>
        /// <value>
        /// The component hierarchy.
        /// </value>
        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get { return _componentHierarchy; }
            set { Set(() => ComponentHierarchy, ref _componentHierarchy, value); }
        }

        /// <summary>
        /// Gets the change system area command.
        /// </summary>
        /// <value>
        /// The change system area command.
        /// </value>
        public RelayCommand<CopyToVesselRequestViewModel> ChangeSystemAreaCommand => _changeSystemAreaCommand ?? (_changeSystemAreaCommand = new RelayCommand<CopyToVesselRequestViewModel>(NavigateSystemArea));

        /// <summary>
        /// Gets the unmap components command.
        /// </summary>
        /// <value>
        /// The unmap components command.
        /// </value>
        public RelayCommand UnmapComponentsCommand => _unmapComponentsCommand ?? (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents));

        /// <summary>
        /// Gets the navigate to hierarchy explorer command.
        /// </summary>
        /// <value>
        /// The navigate to hierarchy explorer command.
        /// </value>
        public RelayCommand NavigateToHierarchyExplorerCommand => _navigateToHierarchyExplorerCommand ?? (_navigateToHierarchyExplorerCommand = new RelayCommand(NavigateToHierarchyExplorer, CanNavigateToHierarchyExplorer));

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyToVesselMapComponentWizardStepViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="commandChangesAction">The command changes action.</param>
        /// <param name="sharedObject">The shared object.</param>
        /// <param name="componentHierarchy">The component hierarchy.</param>
        /// <param name="componentDetails">The component details.</param>
        public CopyToVesselMapComponentWizardStepViewModel(INavigationContext context, Action commandChangesAction, ComponentCopyToVesselViewModel sharedObject, List<ComponentHierarchyResponseViewModel> componentHierarchy, GenericComponentHeaderDetailViewModel componentDetails)
            : base(context, "Map Component", commandChangesAction, sharedObject, 3)
        {
            // The registration is keyed by this step's ID, which NavigateSystemArea and
            // NavigateToHierarchyExplorer pass as "ParentId", so only the selection made for this
            // step reaches SetSelectedSystemAreaDetails.
            Messenger.Default.Register<ComponentCategoryTreeResponseViewModel>(this, ID, SetSelectedSystemAreaDetails);

            if (SharedData != null)
            {
                // Both callbacks refresh the step's command states when the shared vessel list
                // changes outside this view model.
                SharedData.OnVesselsRemoved = () => { RaiseCommandChanges(); };
                SharedData.ExternalRaiseCommandChangeAction = () => { RaiseCommandChanges(); };
            }

            ComponentHierarchy = componentHierarchy;
            ComponentDetails = componentDetails;
        }

        #endregion Constructor

        #region Private methods

        /// <summary>
        /// Called when the view model goes out of focus.
        /// Clears the copy components flag on all selected vessels.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (SharedData != null
                && SharedData.SelectedVessels != null
                && SharedData.SelectedVessels.Any(v => v.CopyComponentsToVessel))
            {
                // This resets the flag that Validate sets on every selected vessel, so leaving the
                // step does not keep the copy flag on.
                SharedData.SelectedVessels.ForEach(v => v.CopyComponentsToVessel = false);
            }

            base.OnUnSelected();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool isValid = true;

            if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                // The flag is set on all selected vessels before validating, and OnUnSelected
                // clears it again when the step loses focus.
                SharedData.SelectedVessels.ForEach(v => v.CopyComponentsToVessel = true);

                SharedData.SelectedVessels.ToList().ForEach(vessel =>
                  {
                      // The && order evaluates vessel.Validate() before isValid, so every vessel
                      // is validated even after one fails, not just up to the first failure.
                      isValid = vessel.Validate() && isValid;
                  });
            }

            if (!isValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Alert, "All vessels should have atleast one component mapped.");
            }

            // The base validation always runs and is combined with the per-vessel result, so
            // either one can block the wizard.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Raise commands that need to be raised again. This method is needed to switch to different scenarios as needed.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The backing fields are checked so this does not create commands that the view has
            // never bound.
            if (_unmapComponentsCommand != null)
            {
                UnmapComponentsCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToHierarchyExplorerCommand != null)
            {
                NavigateToHierarchyExplorerCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        ///  Navigates to system area from the existing vessel map row
        /// </summary>
        /// <param name="item">The item.</param>
        private void NavigateSystemArea(CopyToVesselRequestViewModel item)
        {
            if (item != null && !string.IsNullOrWhiteSpace(item.VesselId))
            {
                if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any(x => x.VesselId == item.VesselId))
                {
                    // Exactly one vessel ends up with IsSelected set, which is the condition both
                    // CanUnmapComponents and CanNavigateToHierarchyExplorer require.
                    SharedData.SelectedVessels.ForEach(x => x.IsSelected = x.VesselId == item.VesselId);
                    SharedData.SelectedVessel = SharedData.SelectedVessels.FirstOrDefault(x => x.VesselId == item.VesselId);
                }
            }

            // When item is null or its vessel is not in the list, this falls back to whatever
            // SelectedVessel already was. SharedData is dereferenced here without the null check
            // used above.
            if (SharedData.SelectedVessel != null)
            {
                UserMenuItem selectedVesselItem = new UserMenuItem
                {
                    Identifier = SharedData.SelectedVessel.VesselId,
                    DisplayText = SharedData.SelectedVessel.VesselName
                };

                // Both navigation methods build this same parameter set; CategoryId and
                // ParentComponentIdKey carry the current mapping, which is null after an unmap.
                var obj = new Dictionary<string, object>() {
                    {"SelectedVessel", selectedVesselItem},
                    {"ParentId", ID},
                    {"CategoryId", SharedData.SelectedVessel.PgrId},
                    {"ComponentId" , SharedData.SelectedVessel.ComponentId},
                            {"IsParameterTabVisibleKey",false},
                            {"ParentComponentIdKey", SharedData.SelectedVessel.ParentPtrId},
                            {"IsComponentView", true},
                            {"IsAdd", true},
                            {"ShowMasterTree", false},
                            {"SystemAreaOriginModule", EnumsHelper.GetKeyValue(VesselModules.MarineMaintenance)}
                        };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCategorySystemAreaTree(NavigationContext, obj);
            }
        }

        /// <summary>
        /// Determines whether this instance [can unmap components].
        /// </summary>
        /// <returns></returns>
        private bool CanUnmapComponents()
        {
            // Unmapping needs a single selected row, and that row's SelectedVessel must currently
            // have a mapping.
            return SharedData != null && SharedData.SelectedVessel != null && SharedData.SelectedVessel.MappedComponentsCount > 0 && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Count(v => v.IsSelected) == 1;
        }

        /// <summary>
        /// Unmaps the components.
        /// </summary>
        private void UnmapComponents()
        {
            VMService.DialogService.Confirm("Are you sure you want to unmap selected component(s)?", (obj) =>
                    {
                        // A null or false dialog result is treated as a cancel.
                        if (obj.HasValue && obj.Value && SharedData != null && SharedData.SelectedVessel != null)
                        {
                            // Clearing these three values puts the vessel back in the unmapped
                            // state, which Validate then reports.
                            SharedData.SelectedVessel.PgrId = null;
                            SharedData.SelectedVessel.ParentPtrId = null;
                            SharedData.SelectedVessel.MappedComponentsCount = 0;
                        }
                    }
                );
        }

        /// <summary>
        /// Determines whether this instance [can navigate to hierarchy explorer].
        /// </summary>
        /// <returns></returns>
        private bool CanNavigateToHierarchyExplorer()
        {
            // Only one vessel may be selected, so the hierarchy explorer opens for a single vessel
            // at a time.
            return (SharedData != null && SharedData.SelectedVessel != null && SharedData.SelectedVessel != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Count(v => v.IsSelected) == 1);
        }

        /// <summary>
        /// Navigates to hierarchy explorer.
        /// </summary>
        private void NavigateToHierarchyExplorer()
        {
            if (SharedData.SelectedVessel != null)
            {
                UserMenuItem selectedVesselItem = new UserMenuItem
                {
                    Identifier = SharedData.SelectedVessel.VesselId,
                    DisplayText = SharedData.SelectedVessel.VesselName
                };

                var obj = new Dictionary<string, object>() {
                    {"SelectedVessel", selectedVesselItem},
                    {"ParentId", ID},
                    {"CategoryId", SharedData.SelectedVessel.PgrId},
                    {"ComponentId" , SharedData.SelectedVessel.ComponentId},
                            {"IsParameterTabVisibleKey",false},
                            {"ParentComponentIdKey", SharedData.SelectedVessel.ParentPtrId},
                            {"IsComponentView", true},
                            {"IsAdd", true},
                            {"ShowMasterTree", false},
                            {"SystemAreaOriginModule", EnumsHelper.GetKeyValue(VesselModules.MarineMaintenance)}
                        };

                VMService.ModuleNavigationService.PlannedMaintenance.NavigateComponentCategorySystemAreaTree(NavigationContext, obj);
            }
        }

        /// <summary>
        /// set the details of the selected component to the view model.
        /// </summary>
        /// <param name="selectedSystemArea">The selected system area.</param>
        private void SetSelectedSystemAreaDetails(ComponentCategoryTreeResponseViewModel selectedSystemArea)
        {
            if (selectedSystemArea != null
                && SharedData != null
                && SharedData.SelectedVessels != null
                && SharedData.SelectedVessels.Any(x => x.IsSelected))
            {
                // Every vessel flagged IsSelected gets the same category and parent; a mapping
                // always sets the count to exactly 1, whatever it was before.
                SharedData.SelectedVessels.Where(x => x.IsSelected).ForEach(vessel =>
                 {
                     vessel.PgrId = selectedSystemArea.CategoryId;
                     vessel.ParentPtrId = selectedSystemArea.ParentComponentId;
                     vessel.MappedComponentsCount = 1;
                 });

                // Refreshes CanUnmapComponents, which depends on MappedComponentsCount becoming
                // greater than 0.
                RaiseCommandChanges();
            }
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// Used to make clean up for the viewmodel
        /// </summary>
        public override void Cleanup()
        {
            // This must match the token and handler used at registration, otherwise the messenger
            // keeps delivering to a cleaned-up step.
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, ID, SetSelectedSystemAreaDetails);

            // Nulling the fields means the properties would build fresh commands if they were
            // accessed again after cleanup.
            _changeSystemAreaCommand = null;
            _navigateToHierarchyExplorerCommand = null;
            _unmapComponentsCommand = null;

            base.Cleanup();
        }
        #endregion Public methods
    }
}
