/*
 * Backs a dialog that adds a new entity auxiliary record or edits an existing one. Refresh reads a
 * parameter dictionary. A non-blank entity id switches to edit mode and loads both the record and
 * the type lookup list. No id builds a blank active record, optionally preset to a code type, and
 * loads only the type list. In both cases the detail view model is hooked so each property change
 * re-queries SaveCommand. Saving copies and trims the fields into a new request and sends it; an
 * empty error list alerts success, hands the entity to the caller's callback, clears dirty flags
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

using EntityGeneralAuxiliaryMain = EvraTo.Contracts.DtoClasses.EntityGeneralAuxiliaryMain;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryMaintainer
{
    public class AddOrEditEntityAuxiliaryDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variable

        /// <summary>
        /// Taken from the "Action" entry of the Refresh parameter. After a successful save it
        /// receives the edited entity so the opening screen can update its own copy. It is null
        /// until Refresh runs and is reset to null by Cleanup.
        /// </summary>
        private Action<EntityGeneralAuxiliaryMain> _refreshAuxiliaryDetail;

        #endregion

        #region Properties

        /// <summary>
        /// Wraps the record being edited. Refresh can replace it, and Set raises PropertyChanged so
        /// bindings follow the new instance.
        /// </summary>
        private EntityGeneralAuxiliaryMainViewModel _entityGeneralAuxillaryDetails;

        public EntityGeneralAuxiliaryMainViewModel EntityGeneralAuxillaryDetails
        {
            get { return _entityGeneralAuxillaryDetails; }

            set { Set(() => EntityGeneralAuxillaryDetails, ref _entityGeneralAuxillaryDetails, value); }
        }

        private List<Lookup> _entityAuxiliaryTypeList;

        public List<Lookup> EntityAuxiliaryTypeList
        {
            get { return _entityAuxiliaryTypeList; }

            set { Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value); }
        }

        /// <summary>
        /// Refresh sets this to true when a non-blank EntityId arrives; the add path leaves it as
        /// it is.
        /// </summary>
        private bool _isEdit;

        public bool IsEdit
        {
            get { return _isEdit; }

            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The title starts in add form, and Refresh switches it for edits. Only in design mode is
        /// a sample record built with a design navigation context; at runtime the detail stays null
        /// until Refresh.
        /// </summary>
        public AddOrEditEntityAuxiliaryDialogViewModel() : base("Add Entity Auxiliary", "Add Entity Auxiliary", null)
        {
            if (this.IsInDesignMode)
            {
                this.EntityGeneralAuxillaryDetails = new EntityGeneralAuxiliaryMainViewModel(new EntityGeneralAuxiliaryMain()
                {
                    CodeType = "Entity Gen 1",
                    ShortCode = "A1234",
                    Description = "Sample Company",
                    Notes = "Sample Company",
                    Active = 1
                }, Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Built lazily. RaiseCommandChanges re-queries CanSave only once this field has been
            // created.
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.SaveAuxiliary, this.CanSave)); }
        }

        #endregion

        #region Methods

        public bool CanSave()
        {
            // Save is enabled when either the detail record or this dialog itself is dirty; a null
            // detail falls back to the dialog's own flag.
            return (this.EntityGeneralAuxillaryDetails != null && this.EntityGeneralAuxillaryDetails.IsDirty) || this.IsDirty;
        }

        public void SaveAuxiliary()
        {
            // The task is not awaited, so the command handler returns at once while the save runs.
            var t = this.SaveAuxiliaryAsync();
        }

        private async Task SaveAuxiliaryAsync()
        {
            // Besides needing an entity and passing Validate, CanSave is checked again here as
            // well as by the command.
            if (this.EntityGeneralAuxillaryDetails != null && this.EntityGeneralAuxillaryDetails.Entity != null && this.EntityGeneralAuxillaryDetails.Validate() && this.CanSave())
            {
                // The request is a fresh copy, and the view model's entity keeps its untrimmed
                // text. Blank or null text becomes string.Empty and other text is trimmed; for
                // example "  A1234 " becomes "A1234" and "   " becomes "".
                EntityGeneralAuxiliaryMain request = new EntityGeneralAuxiliaryMain()
                {
                    Active = this.EntityGeneralAuxillaryDetails.Entity.Active,
                    AuxId = this.EntityGeneralAuxillaryDetails.Entity.AuxId,
                    CodeType = this.EntityGeneralAuxillaryDetails.Entity.CodeType,
                    ShortCode = !string.IsNullOrWhiteSpace(this.EntityGeneralAuxillaryDetails.Entity.ShortCode) ? this.EntityGeneralAuxillaryDetails.Entity.ShortCode.Trim() : string.Empty,
                    Description = !string.IsNullOrWhiteSpace(this.EntityGeneralAuxillaryDetails.Entity.Description) ? this.EntityGeneralAuxillaryDetails.Entity.Description.Trim() : string.Empty,
                    Notes = !string.IsNullOrWhiteSpace(this.EntityGeneralAuxillaryDetails.Entity.Notes) ? this.EntityGeneralAuxillaryDetails.Entity.Notes.Trim() : string.Empty
                };

                // Cancels any earlier pending call before getting the token for this save.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // Stays null if the call is cancelled, which skips every alert below and leaves
                // the dialog open.
                List<string> errors = null;

                this.AddIsBusy();
                try
                {
                    errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveEntityAuxiliaryDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A non-empty list shows only its first message and keeps the dialog open; an
                // empty list means success.
                if (errors != null)
                {
                    if (errors.Any())
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Message, "Entity auxiliary saved successfully");

                        // The callback gets the view model's entity, not the trimmed request.
                        if (this._refreshAuxiliaryDetail != null && this.EntityGeneralAuxillaryDetails != null && this.EntityGeneralAuxillaryDetails.Entity != null)
                        {
                            this._refreshAuxiliaryDetail(this.EntityGeneralAuxillaryDetails.Entity);
                            this.EntityGeneralAuxillaryDetails.ClearIsDirty();
                        }

                        // Clearing both this flag and the detail's flag makes CanSave false before
                        // the dialog closes.
                        this.ClearIsDirty();
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A cancelled fetch leaves entity null, so the current detail is kept rather than
        /// replaced.
        /// </summary>
        private async Task GetEntityAuxiliaryDetail(string auxId, System.Threading.CancellationToken token)
        {
            EntityGeneralAuxiliaryMain entity = null;
            try
            {
                entity = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryDetailById(auxId, token);
            }
            catch (OperationCanceledException) { }

            if (entity != null)
            {
                this.EntityGeneralAuxillaryDetails = new EntityGeneralAuxiliaryMainViewModel(entity, NavigationContext);
            }
        }

        /// <summary>
        /// On cancellation the list keeps its previous value.
        /// </summary>
        private async Task GetEntityAuxiliaryTypeList(System.Threading.CancellationToken token)
        {
            try
            {
                EntityAuxiliaryTypeList = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryType(token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// The parameter must be a dictionary with the keys EntityCodeTypeId, EntityId and Action.
        /// Being async void, callers cannot await the loading.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                var codeTypeId = parameterDictionary["EntityCodeTypeId"] as string;
                var auxId = parameterDictionary["EntityId"] as string;
                this._refreshAuxiliaryDetail = (Action<EntityGeneralAuxiliaryMain>)parameterDictionary["Action"];

                // Cancels loads still running from an earlier Refresh before creating the token
                // shared by this one.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                if (!string.IsNullOrWhiteSpace(auxId))
                {
                    this.IsEdit = true;

                    Title = "Edit Entity Auxiliary";

                    AddIsBusy();
                    // Types and details load in parallel on one token, and a cancel ends both. If
                    // the detail fetch returns null, EntityGeneralAuxillaryDetails stays unset and
                    // the subscription below is skipped.
                    await Task.WhenAll(GetEntityAuxiliaryTypeList(cancelToken), GetEntityAuxiliaryDetail(auxId, cancelToken));
                    RemoveIsBusy();
                }
                else if (this.EntityGeneralAuxillaryDetails == null)
                {
                    // The add path runs only while no detail exists, so a later Refresh without an
                    // id keeps the current record. New records start with Active = 1.
                    this.EntityGeneralAuxillaryDetails = new EntityGeneralAuxiliaryMainViewModel(new EntityGeneralAuxiliaryMain() { Active = 1 }, NavigationContext);

                    // A supplied code type id preselects the type; a blank one leaves CodeType
                    // unset.
                    if (!string.IsNullOrWhiteSpace(codeTypeId))
                    {
                        this.EntityGeneralAuxillaryDetails.CodeType = codeTypeId;
                    }

                    // Add IsBusy
                    AddIsBusy();
                    await GetEntityAuxiliaryTypeList(cancelToken);
                    // Remove IsBusy
                    RemoveIsBusy();
                }

                // Runs after either path. SetStartMarkDirty is called last, once the loaded record
                // and any preset code type are in place.
                if (this.EntityGeneralAuxillaryDetails != null)
                {
                    EntityGeneralAuxillaryDetails.PropertyChanged += this.EntityGeneralAuxillaryDetailsPropertyChanged;
                    this.EntityGeneralAuxillaryDetails.SetStartMarkDirty();
                }
            }
        }

        private void EntityGeneralAuxillaryDetailsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the detail re-evaluates SaveCommand.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The detail is cleaned before being dropped, and the list is emptied before being nulled.
        /// Nulling _saveCommand makes the next getter call build a fresh command.
        /// </summary>
        public override void Cleanup()
        {
            if (this.EntityGeneralAuxillaryDetails != null)
            {
                this.EntityGeneralAuxillaryDetails.Cleanup();
                this.EntityGeneralAuxillaryDetails = null;
            }

            if (this.EntityAuxiliaryTypeList != null)
            {
                this.EntityAuxiliaryTypeList.Clear();
                this.EntityAuxiliaryTypeList = null;
            }
            
            this._refreshAuxiliaryDetail = null;

            this._saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
