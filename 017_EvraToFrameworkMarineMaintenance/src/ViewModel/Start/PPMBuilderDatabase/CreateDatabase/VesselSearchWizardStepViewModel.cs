/*
 * Runs the vessel-picking step of a wizard: a scrolling vessel list sits beside a details panel.
 * Initialise builds the list for the shared data's database type and subscribes to its selection
 * and search events. Each change of selection re-evaluates the wizard commands, copies the chosen
 * VesselId into the shared entity and sends a selection message for this navigation context.
 * Starting a search hides the details panel. Cleanup unhooks both handlers before cleaning the
 * child view models, so a disposed list can't call back into this step.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase
{

    public class VesselSearchWizardStepViewModel : WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>
    {


        #region Private Members

        private VesselsListBaseScrollCollectionViewModel _vesselList;

        private VesselListingSideDetailsViewModel _vesselDetails;

        private bool _isVesselDb;

        #endregion

        #region Public Properties

        public VesselsListBaseScrollCollectionViewModel VesselList
        {
            get => _vesselList;
            set => Set(() => VesselList, ref _vesselList, value);
        }

        public VesselListingSideDetailsViewModel VesselDetails
        {
            get => _vesselDetails;
            set => Set(() => VesselDetails, ref _vesselDetails, value);
        }

        public bool IsVesselDB
        {
            get => _isVesselDb;
            set => Set(() => IsVesselDB, ref _isVesselDb, value);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initialise runs after the design-mode list is built, so in design mode that list is
        /// replaced by one built from the navigation context.
        /// </summary>
        public VesselSearchWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, VesDatabaseMaintainerDetailsResponseViewModel sharedData)
            : base(navigationContext, "Vessel Search", raiseCommandChanges, sharedData, 1)
        {

            if (IsInDesignMode)
            {
                VesselList = new VesselsListBaseScrollCollectionViewModel();
            }
            Initialise();
        }

        #endregion

        #region Overriden Members
        /// <summary>
        /// Next is enabled only while the list holds a selected vessel. OnSelectedVesselChanged
        /// raises command changes so this check is run again.
        /// </summary>
        public override bool CanGoNext()
        {
            return VesselList != null && VesselList.SelectedItem != null;
        }
        #endregion

        #region private Members

        private void Initialise()
        {

            // This is false when SharedData is null. Otherwise it is true only if DatabaseTypeId
            // matches the FleetDB key exactly, because string.Equals compares case-sensitively.
            IsVesselDB = SharedData != null && string.Equals(SharedData.DatabaseTypeId, EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.FleetDB));
            VesselList = new VesselsListBaseScrollCollectionViewModel(NavigationContext, SharedData?.DatabaseTypeId)
            {
            };
            VesselList.OnSelectedItemChange += OnSelectedVesselChanged;
            VesselList.OnSearch += HideDetailsPanel;

            // The details panel starts hidden, because false is passed for isDetailVisible.
            VesselDetails = new VesselListingSideDetailsViewModel(NavigationContext, false)
            {
                IsEnabled = VesselList != null && VesselList.SelectedItem != null
            };

            // The show-details menu entry is added only when the list's context menu exists, so
            // the details panel can be opened from the list.
            if (VesselList != null && VesselList.ContextMenu != null && VesselDetails != null)
            {
                VesselList.ContextMenu.Add(VesselDetails.ShowDetailsMenu.ToList().FirstOrDefault());
            }
        }

        private void OnSelectedVesselChanged(VesDatabaseMaintainerDetailsResponseViewModel obj)
        {
            // Command changes are raised first, so CanGoNext is checked again for the new
            // selection.
            RaiseCommandChanges();
            SetSharedData();
            RefreshDetailsPanel();
        }

        private void SetSharedData()
        {
            // VesselId is written only when there is a selection. Clearing the selection leaves
            // the last VesselId in the shared entity.
            if (SharedData != null && SharedData.Entity != null && VesselList != null && VesselList.SelectedItem != null)
            {
                SharedData.Entity.VesselId = VesselList.SelectedItem.VesselId;
            }
        }

        private void RefreshDetailsPanel()
        {
            if (VesselDetails != null)
            {
                VesselDetails.IsEnabled = VesselList != null && VesselList.SelectedItem != null;
            }

            // The message is sent with NavigationContext.ID as its key. A null payload is sent
            // when nothing is selected, so receivers for this context can clear what they show.
            if (VesselList != null && VesselList.SelectedItem != null)
            {
                Messenger.Default.Send(new SelectionMessage<VesDatabaseMaintainerDetailsResponseViewModel>(VesselList.SelectedItem, NavigationContext.ID));
            }
            else
            {
                Messenger.Default.Send(new SelectionMessage<VesDatabaseMaintainerDetailsResponseViewModel>(null, NavigationContext.ID));
            }
        }

        private void HideDetailsPanel()
        {
            if (VesselDetails != null)
            {
                VesselDetails.IsVisible = false;
            }
        }

        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                _vesselList.OnSelectedItemChange -= OnSelectedVesselChanged;
                _vesselList.OnSearch -= HideDetailsPanel;
                _vesselList.Cleanup();
                _vesselList = null;
            }


            if (_vesselDetails != null)
            {
                _vesselDetails.Cleanup();
                _vesselDetails = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
