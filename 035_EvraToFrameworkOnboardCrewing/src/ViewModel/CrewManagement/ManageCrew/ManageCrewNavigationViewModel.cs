/*
 * Drives the Manage Crew window for one vessel: RefreshAsync reads the start parameter, loads the
 * vessel header, then builds on-signer and off-signer tabs inside a tab collection on first use.
 * Edits in either tab call RaiseCommandChanges, which makes the Save command re-check the
 * navigation context's dirty flag. Save validates both tabs, gathers their save data into one
 * OBCrewChangeDetail request and sends it to the onboard crew data service under a fresh
 * cancellation token. It then reports the result through an alert and Messenger broadcasts before
 * closing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew
{
    /// <summary>  
    /// Description:Navigation ViewModel for Manage Crew.
    /// </summary>
    public class ManageCrewNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept from RefreshAsync so that Initialised can pass the same parameter to the tab
        /// collection.
        /// </summary>
        OnboardCrewingStartParameter _parameter;
        string _vesselId;
        ManageCrewOffsignersTabItemViewModel _offSignersTab;
        ManageCrewOnsignersTabItemViewModel _onSignersTab;
        /// <summary>
        /// Copied from the parameter's IsCrewStructureApplicable; it is pushed into both tabs and
        /// into the save request.
        /// </summary>
        bool _isCrewTeamStructureAccessible;

        #region Properties
        TabCollectionViewModel _items = null;
        /// <summary>
        /// Use this to property to Get/Set a Items 
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        VesselHeaderDetailViewModel _vesselSummaryDetails;
        /// <summary>
        /// Use this to property to Get/Set a VesselSummaryDetails 
        /// </summary>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        RelayCommand _saveCommand;
        /// <summary>
        /// Use this to property to Get/Set a SaveCommand 
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; Save runs only while CanSave returns true.
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(Save, CanSave);
                return _saveCommand;
            }
        }
        #endregion

        #region Constructors

        #region ManageCrewNavigationViewModel Constructor
        /// <summary>
        /// Constructor for ManageCrewNavigationViewModels
        /// </summary>
        public ManageCrewNavigationViewModel() : base("Manage Crew", "Manage Crew") { }
        #endregion

        #endregion

        #region Methods

        #region Public Method

        #region RefreshAsync Method
        /// <summary>  
        /// Description:To Refresh Manage crew page.
        /// </summary>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Any parameter that is not an OnboardCrewingStartParameter, or that carries a blank
            // vessel id, leaves the page untouched.
            _parameter = parameter as OnboardCrewingStartParameter;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                _isCrewTeamStructureAccessible = _parameter.IsCrewStructureApplicable;
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    // The header load is awaited first, then the tabs are built or updated, then
                    // the base refresh runs with the original parameter.
                    await GetVesselHeaderDetailAsync();
                    Initialised();
                    Refresh(parameter);
                }
            }
        }
        #endregion

        #region RaiseCommandChanges Method
        /// <summary>
        /// Description : To raise command changes for push changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // RaiseCanExecuteChanged makes bound controls call CanSave again, so the Save button
            // follows the dirty flag.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion 

        #region Validate Method
        /// <summary>
        ///  Description:To Validate Manage crew Off signers and On Signers.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Both tabs are validated even when the first fails, because the on-signer call comes
            // before && isValid; for example, off-signers false and on-signers true gives false,
            // with both tabs having run their checks.
            bool isValid = true;
            if (_offSignersTab != null)
                isValid = _offSignersTab.Validate();
            if (_onSignersTab != null)
                isValid = _onSignersTab.Validate() && isValid;
            return isValid;
        }
        #endregion 

        #endregion

        #region Private Method

        #region Initialised Method
        /// <summary>
        /// Desc    : To Initialise resources in Manage crew window.
        /// </summary>
        void Initialised()
        {
            // Tab view models are created only together with the tab collection below, so the
            // fields always point at the tabs shown in Items.
            if (Items == null)
            {
                _onSignersTab = new ManageCrewOnsignersTabItemViewModel(NavigationContext, RaiseCommandChanges);
                _offSignersTab = new ManageCrewOffsignersTabItemViewModel(NavigationContext, RaiseCommandChanges);
            }
            // The access flag is reapplied on every refresh, including when the tabs already
            // exist.
            _onSignersTab.IsCrewTeamStructureAccessible = _isCrewTeamStructureAccessible;
            _offSignersTab.IsCrewTeamStructureAccessible = _isCrewTeamStructureAccessible;
            if (Items == null)
            {
                // On-signers become the first tab; the collection is refreshed with the start
                // parameter only when it is first created.
                Items = new TabCollectionViewModel(NavigationContext, true, _onSignersTab, _offSignersTab);
                Items.Refresh(_parameter);
              
            }
        }
        #endregion

        #region CanSave Method
        /// <summary>
        /// Description: To enable and disable the Save button
        /// </summary>
        /// <returns></returns>
        bool CanSave()
        {
            // Save stays disabled until the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #region Save Method
        /// <summary>
        /// Desc    : To Save Crew Change detail
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                // The save task is started and not awaited, so Save returns at once.
                _ = SaveCrewChange();
            }
        }
        #endregion

        #region SaveCrewChange Method
        /// <summary>
        /// Desc    : To call respective data services methodto Save Crew Change detail
        /// </summary>
        async Task SaveCrewChange()
        {
            var request = new OBCrewChangeDetail() { VesselId = _vesselId, IsCrewStructureApplicable = _isCrewTeamStructureAccessible };
            if (_offSignersTab != null)
                request.OffSigners = _offSignersTab.SetSaveData();
            if (_onSignersTab != null)
                request.OnSigners = _onSignersTab.SetSaveData();
            // When neither tab yields any signer, no service call is made and the window stays
            // open.
            if ((request.OffSigners != null && request.OffSigners.Any()) || (request.OnSigners != null && request.OnSigners.Any()))
            {
                UpdateResponse<OBCrewChangeDetail> results = null;
                AddIsBusy();
                // Any earlier token is released before a new one is made, so this save runs under
                // its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // A cancellation leaves results null, so the success alert and broadcasts
                    // below are skipped, yet CloseAfterSave still runs.
                    results = await VMService.DataService.VesselOnboardCrewService.ManageCrewSignOffSignOnDetail(request,true,token);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Success needs at least one affected record; the two broadcasts tell other views
                // to reload.
                if (results?.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Manage crew details have been saved.");
                    Messenger.Default.Send(true, "RefreshAccountDetails");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                }
                // An off-signer whose IsCrewCanSignOff is null counts as unable to sign off, since
                // GetValueOrDefault gives false; those entries are sent as a list on the
                // AlertCrewChangeToken channel.
                if (results?.Result != null && results.Result.OffSigners != null && results.Result.OffSigners.Any(x => !x.IsCrewCanSignOff.GetValueOrDefault()))
                {
                    Messenger.Default.Send((results.Result.OffSigners.Where(x => !x.IsCrewCanSignOff.GetValueOrDefault())).ToList(), "AlertCrewChangeToken");
                }               
                CloseAfterSave();
            }
        }
        #endregion

        #region GetVesselHeaderDetailAsync Method
        /// <summary>
        /// Desc    : To initialize and refresh the vessel header detail
        /// </summary>
        async Task GetVesselHeaderDetailAsync()
        {
            // The header view model is created once and reused, with its vessel id replaced on
            // each refresh.
            if (VesselSummaryDetails == null)
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselSummaryDetails.VesselId = _vesselId;
            // The busy marker is added before the header refresh and removed after it completes.
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }
        #endregion

        #endregion

        #region Cleanup Method
        /// <summary>
        /// Clearing Resources
        /// </summary>
        public override void Cleanup()
        {
            // The tab collection and the header are cleaned up and cleared before the base cleanup
            // runs.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
