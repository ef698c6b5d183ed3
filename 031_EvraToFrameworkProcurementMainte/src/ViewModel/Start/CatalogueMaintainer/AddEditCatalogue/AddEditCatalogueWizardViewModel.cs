/*
 * Runs a multi-step wizard that adds a catalogue, or edits a catalogue or its schedule, with every
 * step sharing one SaveCatalogueRequestViewModel as SharedData. CreateItems builds the add-mode
 * steps: detail, suppliers and items. When the Refresh parameter dictionary holds a catalogue id,
 * Refresh fetches header and schedule details together and copies the header fields into
 * SharedData. It then rebuilds the steps without the supplier step and picks the window title from
 * the id, the duration id and the schedule flag. Finish copies SharedData into a request, clears
 * dirty state on SharedData and the steps, closes, and broadcasts an EntityChangedMessage carrying
 * _catID. Cancel, and a confirmed close, also clear the dirty state.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// AddEdit Catalogue Wizard Module View model
    /// </summary>    
    [Obsolete]
    public class AddEditCatalogueWizardViewModel : WizardViewModel<SaveCatalogueRequestViewModel>
    {
        #region Fields

        /// <summary>
        /// Catalogue id that gates the success alert and is sent in the change message from Finish.
        /// </summary>
        private string _catID;
        private CatalogueDetailWizardStepViewModel _detailStep;
        private CatalogueSuppliersWizardStepViewModel _supplierStep;
        private CatalogueItemsWizardStepViewModel _itemsStep;
        /// <summary>
        /// Filled by GetHeaderDetails and copied into SharedData during Refresh; stays null if the
        /// fetch is skipped or fails.
        /// </summary>
        CatalogueHeaderDetail _catalogueDetail;
        /// <summary>
        /// Filled by GetScheduleDetails when a duration id is given; stays null otherwise or when
        /// the fetch fails.
        /// </summary>
        CatalogueDurationDetail _selectedScheduleDetail = null;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes the . <see cref="AddEditCatalogueWizardViewModel"/> class
        /// </summary>
        public AddEditCatalogueWizardViewModel()
            : base("Add Catalogue", "Add Catalogue", null)
        {
        }

        #endregion Constructors

        #region Private_Methods

        /// <summary>
        /// Resets and creates the wizard steps
        /// </summary>
        /// <param name="isEdit">Whether an existing catalogue is being edited</param>
        private void SetWizardItems(bool isEdit)
        {
            // SharedData is created only when missing, so rebuilding the steps keeps any values
            // already loaded into it.
            if (SharedData == null)
            {
                SharedData = new SaveCatalogueRequestViewModel(new SaveCatalogueRequest(), NavigationContext, false);
            }

            if (Steps != null)
            {
                // Old steps are removed so that repeated calls, such as Refresh after CreateItems,
                // do not duplicate them.
                Steps.Clear();
            }

            var items = new SpecialisedObservableCollection<WizardStepViewModel<SaveCatalogueRequestViewModel>>();

            // First Step : Edit Ship Wizard Detail Step
            _detailStep = new CatalogueDetailWizardStepViewModel(NavigationContext, SharedData, () => RaiseCommandChanges(), 1);
            // Each step shares SharedData and receives a callback to RaiseCommandChanges, so edits
            // inside a step re-evaluate the wizard's commands.
            items.Add(_detailStep);

            // Second Step : Edit Ship Suppliers
            if (!isEdit)
            {
                // The suppliers step exists only in add mode, which gives detail 1, suppliers 2,
                // items 3; edit mode runs detail 1, items 2.
                _supplierStep = new CatalogueSuppliersWizardStepViewModel(NavigationContext, SharedData, () => RaiseCommandChanges(), 2);
                items.Add(_supplierStep);
            }
            
            // Third Step : Edit Ship Items
            _itemsStep = new CatalogueItemsWizardStepViewModel(NavigationContext, SharedData, () => RaiseCommandChanges(), isEdit?2:3);
            // The items step number follows the mode: 3 when the supplier step is present, 2 when
            // it is skipped.
            items.Add(_itemsStep);

            Steps.AddRange(items);
        }

        private async Task GetHeaderDetails(string catalogueId, CancellationToken token)
        {
            // An empty id skips both the fetch and the busy count, leaving _catalogueDetail as it
            // was.
            if (!string.IsNullOrEmpty(catalogueId))
            {
                AddIsBusy();

                try
                {
                    IPurchasingServiceCoreAPI purchasingDataService = VMService.DataService.PurchasingDataserviceAPI;
                    _catalogueDetail = await purchasingDataService.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest() {  CatalogueId = catalogueId },  token);
                }
                // catch this otherwise GetIsBusy() might return false and cause an application clode weith race condition
                catch (Exception){ }

                // Placed after the catch, so the AddIsBusy above is matched even when the call
                // throws.
                RemoveIsBusy();
            }
        }

        private async Task GetScheduleDetails(string scheduleId, CancellationToken token)
        {
            // A new schedule has no duration id, so nothing is fetched and _selectedScheduleDetail
            // keeps its value.
            if (!string.IsNullOrEmpty(scheduleId))
            {
                AddIsBusy();

                try
                {
                    _selectedScheduleDetail = await VMService.DataService.PurchasingDataserviceAPI.GetScheduleDetailById(scheduleId, token);
                }
                // catch this otherwise GetIsBusy() might return false and cause an application clode weith race condition
                catch (Exception) { }

                RemoveIsBusy();
            }
        }

        // clears is dirty flags for wizard data ONLY after wizard should be unloaded because changes discared or all done!!!!!!!!!!!!!!
        private void ClearWizardIsDirtyFromData()
        {
            // SharedData = parent view model which has all entity data (although not what is bound to ui!!)
            if (SharedData != null) SharedData.ClearIsDirty();
            // items data (ui data) are bound to their own wizard step view model (which themselves
            // might contain specialised collection vm's).
            if (_detailStep != null) _detailStep.ClearIsDirty();
            // The supplier collections and the step itself are cleared only when both collections
            // exist.
            if (_supplierStep != null && _supplierStep.MappedSupplierCollection != null && _supplierStep.AvailableSupplierCollection != null)
            {
                _supplierStep.MappedSupplierCollection.ClearIsDirty();
                _supplierStep.AvailableSupplierCollection.ClearIsDirty();
                _supplierStep.ClearIsDirty();
            }
            if (_itemsStep != null && _itemsStep.CatalogueItems != null)
            {
                _itemsStep.CatalogueItems.ClearIsDirty();
                _itemsStep.ClearIsDirty();
            }
        }
        
        private void AddNewCatalogueDetails()
        {
            // Copies the add-mode fields from SharedData; the catalogue id and the duration fields
            // are not set on this request.
            SaveCatalogueRequest catalogue = new SaveCatalogueRequest();
            catalogue.CatalogueName = SharedData.CatalogueName;
            catalogue.CatalogueStatusId = SharedData.CatalogueStatusId;                    
            catalogue.CurrencyID = SharedData.CurrencyID;                   
            catalogue.StartDate = SharedData.StartDate;
            catalogue.ExpiryDate = SharedData.ExpiryDate;
            catalogue.IsActive = SharedData.IsActive;
            catalogue.IsContract = SharedData.IsContract;
            catalogue.SuppliersXml = SharedData.SuppliersXml;
            catalogue.ItemsXml = SharedData.ItemsXml;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            _catID = "";

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(_catID))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue saved successfully.");
            }
        }

        private void EditCataCatalogueDetails()
        {
            SaveCatalogueRequest catalogue = new SaveCatalogueRequest();
            catalogue.CatalogueId = SharedData.CatalogueId;
            // A new duration is sent with a null duration id, while an existing one keeps
            // SharedData.DurationId. For example, IsNewDuration=true yields
            // CatalogueDurationId=null.
            catalogue.CatalogueDurationId = SharedData.IsNewDuration ? null : SharedData.DurationId; 
            catalogue.CatalogueStatusId = SharedData.CatalogueStatusId;
            catalogue.CurrencyID = SharedData.CurrencyID;                    
            catalogue.StartDate = SharedData.StartDate;
            catalogue.ExpiryDate = SharedData.ExpiryDate;
            catalogue.ItemsXml = SharedData.ItemsXml;
            catalogue.IsNewDuration = SharedData.IsNewDuration;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();

            _catID = "";

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(_catID))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue updated successfully.");
            }
        }
        #endregion Private_Methods

        #region Protected_Methods

        /// <summary>
        /// Resets and Creates all wizard step items
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        /// <returns>List of Step items</returns>
        protected override IEnumerable<WizardStepViewModel<SaveCatalogueRequestViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // Always builds the add-mode steps; for an existing catalogue, Refresh replaces them
            // with the edit-mode set.
            SetWizardItems(false);
            return Steps;
        }
        
        /// <summary>
        /// When refresh done it backs up our Wizard Data for revert purposes.
        /// </summary>
        /// <param name="parameter">Dictionary of Paramters</param>
        protected override async void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, object>. CatalogueId, DurationId and
            // IsAddEditSchedule are read by indexer, so a missing key throws, and
            // IsAddEditSchedule must hold a bool.
            if (parameter != null && parameter is Dictionary<string, object> && SharedData != null)
            {
                var param = parameter as Dictionary<string, object>;
                string _catalogueId = param["CatalogueId"] != null ? param["CatalogueId"].ToString() : null;
                string _durationId = param["DurationId"] != null ? param["DurationId"].ToString() : null;
                SharedData.IsSchedule = (bool)param["IsAddEditSchedule"];                

                if(!string.IsNullOrEmpty(_catalogueId))
                {
                    // fetch models and wait for result
                    var cancelToken = GetCurrentCancellationToken();
                    // Both fetches share one token and run together; GetScheduleDetails does
                    // nothing when _durationId is empty.
                    await Task.WhenAll(GetHeaderDetails(_catalogueId, cancelToken), GetScheduleDetails(_durationId, cancelToken));

                    if (_catalogueDetail != null)
                    {
                        SharedData.CatalogueId = _catalogueDetail.CatId; 
                        SharedData.CatalogueName = _catalogueDetail.CatName;
                        SharedData.IsActive = _catalogueDetail.CatIsActive;
                        SharedData.IsContract = _catalogueDetail.CatIsContract;
                    }

                    // Edit mode rebuilds the steps without the supplier step, after the header
                    // data has been copied into SharedData.
                    SetWizardItems(true);
                }

                // Example: catalogue id "C1" with IsSchedule false gives "Edit Catalogue". With
                // IsSchedule true and no duration id, it gives "Add Schedule". With a duration id
                // as well, it gives "Edit Schedule" and sets SharedData.DurationId. With no
                // catalogue id, none of these branches changes the title.
                if (!string.IsNullOrEmpty(_catalogueId) && !SharedData.IsSchedule)
                {
                    Title = "Edit Catalogue";
                }
                else if (!string.IsNullOrEmpty(_catalogueId) && string.IsNullOrEmpty(_durationId) && SharedData.IsSchedule)
                {
                    Title = "Add Schedule";
                }
                else if (!string.IsNullOrEmpty(_catalogueId) && !string.IsNullOrEmpty(_durationId) && SharedData.IsSchedule)
                {
                    Title = "Edit Schedule";
                    SharedData.DurationId = _durationId;
                }

                if (SharedData.IsSchedule)
                {
                    // IsNewDuration is set only for schedules, and it is true when no duration id
                    // was passed.
                    SharedData.IsNewDuration = string.IsNullOrEmpty(_durationId);
                }

                // Called for every dictionary parameter, including one whose catalogue id is
                // empty.
                _detailStep.GetDetails(_catalogueId);
            }

            // Always moves to the first step, whether or not the parameter was a dictionary.
            CurrentStep = Steps.FirstOrDefault();
            
            base.Refresh(parameter);
        }
        
        public override void PrepareCancel()
        {
            // discard any changes so not repeated in close where this is also done
            ClearWizardIsDirtyFromData();
            base.PrepareCancel();
        }

        public override void Close()
        {
            // if dirty ask if they want to lose changes            
            if (this.IsDirty)
            {
                // ClearWizardIsDirtyFromData runs only on an explicit true answer; a null or false
                // answer leaves the dirty flags set. base.Close is called once the prompt has been
                // requested.
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", value =>
                {
                    if (value.HasValue && value.Value)
                    {
                        // discard any changes so we dont ask next time refresh called!!!!!!!!!!!!
                        ClearWizardIsDirtyFromData();
                    }
                });
            }

            base.Close();
        }

        protected override async Task Finish()
        {
            // Nothing is saved, closed or broadcast unless the items step has produced ItemsXml.
            if (SharedData != null && (!string.IsNullOrEmpty(SharedData.ItemsXml)))
            {
                // A blank CatalogueId means a new catalogue; otherwise the existing one is
                // updated.
                if (string.IsNullOrWhiteSpace(SharedData.CatalogueId))
                {
                    AddNewCatalogueDetails();
                }
                else
                {   
                    EditCataCatalogueDetails();
                }

                ClearAllIsDirty();

                ClearWizardIsDirtyFromData();

                CloseAfterSave();

                var catalogueMessage = new CatalogueDetail { CatId = _catID }; 
                       
                // Sent with ChangeTypes.Create and with the navigation context id, or an empty
                // string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<CatalogueDetail>(catalogueMessage, ChangeTypes.Create, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            
        }

        public override void Cleanup()
        {
            // SharedData and each step are cleaned up and released, then the fetched detail
            // objects are dropped before the base cleanup runs.
            if (SharedData != null)
            {
                SharedData.Cleanup();
                SharedData = null;
            }

            if (_detailStep != null)
            {
                _detailStep.Cleanup();
                _detailStep = null;
            }
            
            if (_supplierStep != null)
            {
                _supplierStep.Cleanup();
                _supplierStep = null;
            }

            if (_itemsStep != null)
            {
                _itemsStep.Cleanup();
                _itemsStep = null;
            }

            if(_catalogueDetail != null)
            {
                _catalogueDetail = null;
            }
            if (_selectedScheduleDetail != null)
            {
                _selectedScheduleDetail = null;
            }
            base.Cleanup();
        }

        #endregion Protected_Methods
    }
}
