/*
 * Drives the add/edit form for a model. RefreshAsync either edits an existing model, loaded by id
 * from the maintainer service, or adds a new active one with an optional prefilled name. Both
 * paths attach property and save handlers to the ModelDetail wrapper and mark its starting state;
 * SaveCommand is enabled only once the navigation context reports dirty. Saving runs straight
 * away, except when an existing model is being deactivated outside the maker flow: then maker
 * relations are looked up first, and the maker-model usage dialog opens if any exist. A successful
 * save broadcasts on the "AddEditModel" and "AddModel" tokens, clears the dirty flag and closes
 * the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ModelMaintainer
{
    /// <summary>
    /// ViewModel for AddEditModel NavigationView
    /// </summary>
    public class AddEditModelNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        //Private Fields
        private string _pttId;
        /// <summary>
        /// Optional name from the caller, used to prefill a new model, for example the search text
        /// passed from the find view.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// True when opened from the maker model usage page; it skips the maker-link check on save
        /// and controls the IsActive checkbox.
        /// </summary>
        private bool _isFromMaker;
        private ModelDetailResponseViewModel _modelDetail;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Starts enabled; only UpdateCheckBoxEnability changes it, and only when _isFromMaker is
        /// set.
        /// </summary>
        private bool _isActiveCheckBoxEnabled = true;
        #endregion

        #region Properties
        //Public Properties
        public ModelDetailResponseViewModel ModelDetail
        {
            get
            {
                return _modelDetail;
            }
            set
            {
                Set(() => ModelDetail, ref _modelDetail, value);
            }
        }
        public bool IsActiveCheckBoxEnabled
        {
            get
            {
                return _isActiveCheckBoxEnabled;
            }
            set
            {
                Set(() => IsActiveCheckBoxEnabled, ref _isActiveCheckBoxEnabled, value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Save the Model
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first use; Execute starts the async lambda and returns before
                // Save finishes.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                            async () => await Save(),
                            CanSave));
            }
        }

        #endregion

        #region Constructor
        #region public
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AddEditModelNavigationViewModel()
            : base("Add Model", "Add Model",null)
        {
            // A bool message sent with this instance's ID as token runs SaveData; CheckMakerLink
            // hands the same ID as ParentId to the maker-model usage dialog.
            Messenger.Default.Register<bool>(this, ID, SaveAsync);
            if (IsInDesignMode)
            {

                // Design-time sample data only.
                this.ModelDetail = new ModelDetailResponseViewModel(
                    new ModelDetailResponse() { IsActive = true, ModelName = "Model 1" },
                    Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion
        #region Refresh
        /// <summary>
        /// Refresh abstract implementation
        /// </summary>
        /// <param name="parameter"></param>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            // A non-blank ModelId means edit; a blank or missing id means add.
            if (!string.IsNullOrWhiteSpace(_pttId))
            {
                Title = "Edit Model";
                // Any earlier token is released before a new one is created for this load.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Stays null if the call is cancelled, in which case ModelDetail is left as it
                // was.
                ModelDetailResponse response = null;
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is
                // undone even when the call throws.
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.MaintainerService.GetModelDetailById(_pttId, token);
                }
                catch (OperationCanceledException)
                {
                    //just drop and exit, dont register to logger since it is not and exception.
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    ModelDetail = new ModelDetailResponseViewModel(response, base.NavigationContext);
                    // Handlers are attached only once the wrapper exists; see SetModelDetails.
                    SetModelDetails();
                }
            }
            else
            {
                ModelDetail = new ModelDetailResponseViewModel(NavigationContext);
                // New models start active.
                ModelDetail.IsActive = true;
                SetModelDetails();
                // The prefilled name is applied after the start state is marked and the handlers
                // are attached.
                if (!string.IsNullOrWhiteSpace(_modelName))
                {
                    ModelDetail.ModelName = _modelName;
                }
            }
            // Runs on both paths, after ModelDetail is in place, because it reads its IsActive
            // value.
            UpdateCheckBoxEnability();
        }
        #endregion
        #region Raise Command Changes
        /// <summary>
        /// Abstact method to maintain command chnages
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Called on every ModelDetail property change, so the Save button re-evaluates CanSave
            // as the user edits.
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion
        #endregion
        #region Methods

        #region Private
        /// <summary>
        /// Save the Model
        /// </summary>
        private void SaveAsync(bool obj)
        {
            // Starts SaveData without awaiting it, so the message handler returns at once; the
            // bool payload is not read.
            var executeSaveTask = SaveData();
        }
        /// <summary>
        /// Save the Data
        /// </summary>
        /// <returns></returns>
        private async Task SaveData()
        {
            AddIsBusy();
            try
            {
                // The outcome arrives through the SaveExecuted event, handled in
                // ModelDetail_SaveExecuted, not through this await.
                await ModelDetail.Save();
            }
            catch (OperationCanceledException)
            {
                //just drop and exit, dont register to logger since it is not and exception.
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Extract the Parameter
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    _pttId = parameters.ContainsKey("ModelId") ? Convert.ToString(parameters["ModelId"]) : null;
                    _modelName = parameters.ContainsKey("ModelName") ? Convert.ToString(parameters["ModelName"]) : null;
                    // A missing key means false; Convert.ToBoolean accepts a bool or a string such
                    // as "True".
                    _isFromMaker = parameters.ContainsKey("IsFromMaker") ? Convert.ToBoolean(parameters["IsFromMaker"]) : false;
                }
            }
        }
        /// <summary>
        /// Update Check box enability
        /// </summary>
        private void UpdateCheckBoxEnability()
        {
            // Example: from the maker page, an active model gets a disabled checkbox and an
            // inactive one an enabled checkbox; a null detail leaves it enabled.
            if (_isFromMaker)
            {
                //from maker model usage page
                IsActiveCheckBoxEnabled = _modelDetail != null ? !_modelDetail.IsActive : true;
            }
        }
        /// <summary>
        /// Check whether enable or not
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // All three must hold: a form exists, a context exists, and that context has unsaved
            // changes.
            return ModelDetail != null && this.NavigationContext != null && this.NavigationContext.IsDirty;
        }
        /// <summary>
        /// Save the Data
        /// </summary>
        /// <returns></returns>
        private async Task Save()
        {
            // The maker check applies only when editing an existing model (id set) that is now
            // inactive and was not opened from the maker flow; adds, active models and maker-flow
            // edits save directly.
            if (!_isFromMaker && !string.IsNullOrWhiteSpace(_pttId) &&
                !ModelDetail.IsActive)
            {
                await CheckMakerLink();
            }
            else
            {
                await SaveData();
            }
        }
        /// <summary>
        /// Check for Maker Details
        /// </summary>
        /// <returns></returns>
        private async Task CheckMakerLink()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<MakerMaintainerDetail> makerList = null;
            AddIsBusy();
            try
            {
                // Requests the PMS-type maker relations for this model id, passing no maker id.
                makerList = await VMService.DataService.MaintainerService.GetMappedMakerRelationDetail(null, _pttId,
                    EnumsHelper.GetKeyValue(MakerRelationType.PMS), token);
            }
            catch (OperationCanceledException)
            {
                //just drop and exit, dont register to logger since it is not and exception.
            }
            finally
            {
                RemoveIsBusy();
            }
            // Example: two linked makers open a usage dialog listing both instead of saving; an
            // empty list, or a cancelled lookup that leaves makerList null, saves directly.
            if (makerList != null && makerList.Any())
            {
                var MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext,
                                            makerList.Select((x) => new MakerMaintainerDetailViewModel(x, this.NavigationContext)));
                // The dialog gets the model's current id, name and inactive state with no maker
                // id, and ParentId is set to this.ID, the token SaveAsync is registered under.
                var detail = new MakerModelDetailViewModel(new MakerModelDetail()
                {
                    IsActive = ModelDetail.IsActive,
                    MakerId = null,
                    ModelId = ModelDetail.PPTId,
                    ModelName = ModelDetail.ModelName
                }, this.NavigationContext)
                {
                    MakerList = MakerList,
                    IsFromMaintainer = true,
                    ParentId = this.ID
                };
                base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToMakerModelUsageDialog(this.NavigationContext, detail);
            }
            else
            {
                await SaveData();
            }
        }

        /// <summary>
        /// Set Model Tracker
        /// </summary>
        private void SetModelDetails()
        {
            if (ModelDetail != null)
            {
                // Handlers go on the current ModelDetail; Cleanup detaches them from whichever
                // wrapper is held at that time.
                ModelDetail.PropertyChanged += ModelDetail_PropertyChanged;
                ModelDetail.SaveExecuted += ModelDetail_SaveExecuted;
                ModelDetail.SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Save Data
        /// </summary>
        /// <param name="eventsAgr"></param>
        private void ModelDetail_SaveExecuted(object sender, EventArgs<bool> eventsAgr)
        {
            // Only a successful save (Data true) broadcasts and closes; a false result leaves the
            // form open.
            if (eventsAgr != null && eventsAgr.Data)
            {
                // FindModelViewModel closes and ModelMaintainerViewModel reloads its list when a
                // message arrives on this token.
                Messenger.Default.Send<bool>(true, "AddEditModel");
                Messenger.Default.Send<ModelDetailResponse>((sender as ModelDetailResponseViewModel).Entity, "AddModel");
                if (this.NavigationContext != null)
                {
                    // Cleared before closing, so the context no longer reports unsaved changes.
                    this.NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Property Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void ModelDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token used in the constructor.
            Messenger.Default.Unregister<bool>(this, ID, SaveAsync);
            if (_modelDetail != null)
            {
                _modelDetail.PropertyChanged -= ModelDetail_PropertyChanged;
                _modelDetail.SaveExecuted -= ModelDetail_SaveExecuted;
                _modelDetail.Cleanup();
                _modelDetail = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
