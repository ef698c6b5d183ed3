/*
 * Lists model records page by page, filtered by a search text and an active or deactivated status,
 * and drives the activate, deactivate and edit actions on the selected row. GetItems builds the
 * filter from ModelName and SelectedStatus, and SearchCommand just calls Refresh to start that
 * load again. Activate asks for confirmation and then saves. Deactivate first looks up makers
 * mapped to the model and, if any exist, opens a usage dialog; deactivation requests come back
 * through a Messenger bool message keyed by this collection's ID. Save reports the outcome in an
 * alert and, on success, sends an "AddEditModel" message.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ModelDetailsScrollCollection : BaseScrollCollection<ModelDetailResponseViewModel>
    {

        #region member

        /// <summary>
        /// Invoked on every selection change, before the commands are re-evaluated; Cleanup clears
        /// it.
        /// </summary>
        public System.Action OnSeletectedModelChanged;
        private string _modelName;
        /// <summary>
        /// Read only by GetItems, which turns it into the nullable IsActive filter.
        /// </summary>
        private Enumerations.StatusType _selectedStatus;
        private RelayCommand _editModelCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand _exportCommand;
        private RelayCommand _searchCommand;

        #endregion members


        #region Properties

        public string ModelName
        {
            get
            {
                return _modelName;
            }
            set
            {
                Set(() => ModelName, ref _modelName, value);
            }
        }

        public Enumerations.StatusType SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }
            set
            {
                Set(() => SelectedStatus, ref _selectedStatus, value);
            }
        }
        #endregion properties

        #region constructor
        /// <summary>
        /// DeactivateModel is registered for bool messages under the token ID, which is the same
        /// value CheckMakerLink passes as ParentId to the maker usage dialog. Cleanup unregisters
        /// it with the same token and handler.
        /// </summary>
        public ModelDetailsScrollCollection(INavigationContext context) : base(context, false)
        {
            Messenger.Default.Register<bool>(this, ID, DeactivateModel);
        }
        /// <summary>
        /// Uses the design navigation context and adds five fixed active entries straight to Items.
        /// It does not register with the Messenger and does not load through GetItems.
        /// </summary>
        public ModelDetailsScrollCollection() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            Items.Add(new ModelDetailResponseViewModel(new ModelDetailResponse() { IsActive = true, ModelName = "AIR TURBO LAMP", UpdatedBy = "SMITH, John", UpdatedOn = DateTime.Now }, Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new ModelDetailResponseViewModel(new ModelDetailResponse() { IsActive = true, ModelName = "AQ18", UpdatedBy = "DOE, Jane", UpdatedOn = DateTime.Now }, Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new ModelDetailResponseViewModel(new ModelDetailResponse() { IsActive = true, ModelName = "A4VSO500 DP/22R PZH13NOO-SO442", UpdatedBy = "BROWN, Alex", UpdatedOn = DateTime.Now }, Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new ModelDetailResponseViewModel(new ModelDetailResponse() { IsActive = true, ModelName = "BW333 01F23 702", UpdatedBy = "GREEN, Sam", UpdatedOn = DateTime.Now }, Common.Services.Default.NavigationContext.DesignContext()));
            Items.Add(new ModelDetailResponseViewModel(new ModelDetailResponse() { IsActive = true, ModelName = "CANTINE 94 14 KW", UpdatedBy = "WHITE, Chris", UpdatedOn = DateTime.Now }, Common.Services.Default.NavigationContext.DesignContext()));
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the Command for Searching Model Item
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // SearchModel has no CanExecute, so this command is always enabled and
                // RaiseCommandChanged does not refresh it.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchModel));
            }
        }
        public RelayCommand EditModelCommand
        {
            get
            {
                return _editModelCommand ?? (_editModelCommand = new RelayCommand(EditModel, CanEditModel));
            }
        }

        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }
        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
            }
        }

        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs));
            }
        }

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(Export));
            }
        }

        #endregion

        #region private Methods

        private void SearchModel()
        {
            Refresh();
        }

        /// <summary>
        /// Method for verifying  if Model can be Activated
        /// </summary>
        /// <returns></returns>
        private bool CanActivate()
        {
            // Entity is checked as well as SelectedItem because Activate writes through
            // SelectedItem.Entity. The active state is read from the row view model, not from
            // Entity.
            return SelectedItem != null && SelectedItem.Entity != null && !SelectedItem.IsActive;
        }

        /// <summary>
        /// Method that will Activate the selected Model as Active.
        /// </summary>
        private void Activate()
        {
            DialogParameters confirmStart = new DialogParameters()
            {
                Content = "Do you want to activate model?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (value) =>
                {
                    // The save goes ahead only when the close value equals true; "No" or any other
                    // value leaves the entity untouched. The entity flag is set first, and
                    // Save(true) then sends the change to the service.
                    if (Equals(value, true))
                    {
                        SelectedItem.Entity.IsActive = true;
                        await Save(true);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmStart);
        }

        /// <summary>
        /// Method for verifying if Model can be de-Activated
        /// </summary>
        /// <returns></returns>
        private bool CanDeactivate()
        {
            return SelectedItem != null && SelectedItem.Entity != null && SelectedItem.IsActive;
        }

        /// <summary>
        /// Method that will De-Activate the selected Model as DeActive.
        /// </summary>
        private void Deactivate()
        {
            // check if ppt id has maker link
            _ = CheckMakerLink();
        }

        /// <summary>
        /// Check if Selected Model is mapped to maker, shows Maker Usage Dialog if true.
        /// </summary>
        /// <returns></returns>
        private async Task CheckMakerLink()
        {
            // Save, which this method's dialog can trigger, also releases and replaces the current
            // token, so the lookup and a later save each run under their own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<MakerMaintainerDetail> makerList = null;
            AddIsBusy();

            try
            {
                // The model relation type is turned into its key through EnumsHelper, and the
                // model's PPTId identifies the model. If the call is cancelled, makerList stays
                // null.
                makerList = await VMService.DataService
                                            .MaintainerService
                                            .GetMappedMakerRelationDetail(null, SelectedItem.PPTId, EnumsHelper.GetKeyValue(MakerRelationType.Model), token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null list, as a cancellation leaves, and an empty list both fall through to the
            // plain confirmation. Only one or more mapped makers send the user to the usage dialog
            // instead.
            if (makerList != null && makerList.Any())
            {
                SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext, makerList.Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext, false)));

                // The detail carries the model's ID, name and current state with no maker, plus
                // ParentId set to ID, the same token DeactivateModel is registered under.
                MakerModelDetailViewModel detail = new MakerModelDetailViewModel(new MakerModelDetail()
                {
                    IsActive = SelectedItem.IsActive,
                    MakerId = null,
                    ModelId = SelectedItem.PPTId,
                    ModelName = SelectedItem.ModelName
                }, NavigationContext, false)
                {
                    MakerList = MakerList,
                    IsFromMaintainer = true,
                    ParentId = ID,
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMakerModelUsageDialog(NavigationContext, detail);
            }
            else
            {
                DialogParameters dialogParameter = new DialogParameters()
                {
                    Content = "Do you want to De-Activate Model?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async (value) =>
                    {
                        // As in Activate, only a close value equal to true clears the entity flag
                        // and calls Save(false).
                        if (Equals(value, true))
                        {
                            SelectedItem.Entity.IsActive = false;
                            await Save(false);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameter);
            }

        }

        /// <summary>
        /// Handler for the bool message sent under this collection's ID. The payload is ignored and
        /// the selected model is deactivated in every case, with the task from Save discarded.
        /// </summary>
        private void DeactivateModel(bool obj)
        {
            SelectedItem.Entity.IsActive = false;
            _ = Save(false);
        }

        /// <summary>
        /// Method for verifying if selected model can be selected.
        /// </summary>
        /// <returns></returns>
        private bool CanEditModel()
        {
            // Only the selection is checked here; EditModel itself skips rows with a blank PPTId
            // or no Entity.
            return SelectedItem != null;
        }

        /// <summary>
        /// Method that will navigate the AddEditModelNavigationView and will pass navigationParameter = (PPTId, null).
        /// </summary>
        private void EditModel()
        {
            if (!string.IsNullOrWhiteSpace(SelectedItem.PPTId) && SelectedItem.Entity != null)
            {
                // Passes the model's PPTId, with null and false as the remaining arguments.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(NavigationContext, SelectedItem.PPTId, null, false);
            }
        }

        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }

        private void ViewLogs()
        {

        }

        private void Export()
        {

        }

        #endregion private methods

        #region Methods
        /// <summary>
        /// ExportCommand and SearchCommand are left out because they have no CanExecute to
        /// re-evaluate.
        /// </summary>
        private void RaiseCommandChanged()
        {

            if (EditModelCommand != null)
                EditModelCommand.RaiseCanExecuteChanged();
            if (ActivateCommand != null)
                ActivateCommand.RaiseCanExecuteChanged();
            if (DeactivateCommand != null)
                DeactivateCommand.RaiseCanExecuteChanged();
            if (ViewLogsCommand != null)
                ViewLogsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Method for Updating Selected Model's Status 
        /// </summary>
        /// <returns></returns>
        private async Task Save(bool isActivated)
        {
            // Success is judged only by whether the response is non-null. A cancellation leaves it
            // null and therefore shows the failure alert for the requested direction.
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            // Releasing the current token and creating a new one inside the call replaces any
            // token a pending maker lookup was using.
            ReleaseCurrentCancelationToken();
            AddIsBusy();

            try
            {
                response = await VMService.DataService
                            .MaintainerService
                            .ActivateDeActivateModel(SelectedItem.Entity.PPTId, isActivated, CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // The broadcast uses the "AddEditModel" token, and this class does not register
                // for it itself. It is sent before the information alert.
                Messenger.Default.Send(true, "AddEditModel");

                if (isActivated)
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Model activated successfully.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Model De-Activated successfully.");
            }
            else
            {
                if (isActivated)
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Model activation failed.");
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Model De-Activation failed.");
            }
        }

        #endregion methods

        /// <summary>
        /// Method that will get the Model list
        /// </summary>
        /// <param name="request">PagedRequest request filter</param>
        /// <param name="token">CancellationToken token</param>
        /// <returns></returns>
        protected override async Task<ScrollResult<List<ModelDetailResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<ModelDetailResponse>> result = null;
            // SearchText is passed through from ModelName as-is. IsActive maps Active to true and
            // Deactivated to false, and any other status gives null, which means no status filter.
            ComponentAttributeRequest filter = new ComponentAttributeRequest
            {
                SearchText = ModelName,
                IsActive = SelectedStatus == Enumerations.StatusType.Active ? (bool?)true :
                            SelectedStatus == Enumerations.StatusType.Deactivated ? (bool?)false : null
            };

            // Busy counting and cancellation handling follow the same pattern as the other service
            // calls: the count is restored in finally, and a cancellation leaves result null,
            // which gives EmptyResult.
            AddIsBusy();
            try
            {
                result = await VMService.DataService
                                                .MaintainerService
                                               .GetModelListPaged(filter, request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                // Each row is wrapped with the two-argument view model constructor, sharing this
                // collection's NavigationContext.
                var data = result.Result.Select(x => new ModelDetailResponseViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<ModelDetailResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<ModelDetailResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {

            // The external callback runs first, and RaiseCommandChanged then tells bound controls
            // to query CanExecute again for the new selection.
            OnSeletectedModelChanged?.Invoke();
            RaiseCommandChanged();
        }
        public override void Cleanup()
        {
            // Uses the same token and handler as the constructor, so bool messages for this ID
            // stop reaching this instance once it is cleaned up.
            Messenger.Default.Unregister<bool>(this, ID, DeactivateModel);

            if (OnSeletectedModelChanged != null)
                OnSeletectedModelChanged = null;


            // With the fields nulled, any later read of a command property builds a new command.
            _searchCommand = null;
            _editModelCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _viewLogsCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
    }
}
