/*
 * Runs the add/edit dialog for a fixed asset project code. Refresh reads a dictionary holding the
 * code's id, a save callback and a vessel flag. With an id it loads the existing record and
 * preselects the company or vessel lookup. Otherwise it creates a new active record and wires
 * lookup selection to the record's CoyId. Each property change on the record re-evaluates
 * SaveCommand, which validates and then saves asynchronously. On an empty error list the callback
 * receives the saved entity, dirty state is cleared and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsProjectCode
{
    public class AddOrEditFixedAssetProjectDialogViewModel : BaseNavigationViewModel
    {
        #region Fields & Constructor
        /// <summary>
        /// Supplied by the opener through the Action key. It is invoked only after a successful
        /// save and is dropped in Cleanup.
        /// </summary>
        Action<FixedAssetProjectCodeResponse> _refreshFixedAssetProjects;
        FixedAssetProjectCodeResponseViewModel _fixedAssetProjectDetails;
        bool _isEdit;
        AllEntityAccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Company id mirrored from the lookup selection and copied onto the record.
        /// </summary>
        string _coyId;
        VesselLookupControlViewModel _vesselLookup;
        /// <summary>
        /// Chooses between the vessel lookup and the accounting company lookup. Set only from the
        /// parameter in Refresh.
        /// </summary>
        bool _isVessel;

        public AddOrEditFixedAssetProjectDialogViewModel()
            : base("Add Fixed Asset Project Code", "Add Fixed Asset Project Code", null)
        {
        }
        #endregion

        #region Binding Properties
        public FixedAssetProjectCodeResponseViewModel FixedAssetProjectDetails
        {
            get { return _fixedAssetProjectDetails; }
            set { Set(() => FixedAssetProjectDetails, ref _fixedAssetProjectDetails, value); }
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        public AllEntityAccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public bool IsVessel => _isVessel;


        // Save Command  
        GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SaveFixedAssetProject, CanSave));
            }
        }
        #endregion

        #region Methods

        protected override async void Refresh(object parameter)
        {
            // A null parameter does nothing. Otherwise the dictionary must contain the FapId,
            // Action and IsVessel keys, because the indexer throws when a key is missing. A null
            // IsVessel value counts as false.
            if (parameter != null)
            {
                var inputPara = parameter as Dictionary<string, object>;

                string fapId = inputPara["FapId"] as string;
                this._refreshFixedAssetProjects = (Action<EvraTo.Contracts.Custom.Accounts.FixedAssetProjectCodeResponse>)inputPara["Action"];
                this._isVessel = ((bool?)inputPara["IsVessel"]).GetValueOrDefault();
                RaisePropertyChanged(() => IsVessel);

                // Any earlier token is released before a new one is created, so the detail fetch
                // runs under a fresh token.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                if (!String.IsNullOrWhiteSpace(fapId))
                {
                    IsEdit = true;
                    Title = "Edit Fixed Asset Project Code";
                    // In edit mode the lookups get no selection callback, so choosing another
                    // entry does not change CoyId. They are created before the fetch so the loaded
                    // record can preselect them.
                    if (IsVessel)
                    {
                        VesselLookup = new VesselLookupControlViewModel(this.NavigationContext, null, false);
                    }
                    else
                    {
                        AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, null);
                    }
                    this.AddIsBusy();
                    // If the fetch is cancelled or returns null, FixedAssetProjectDetails stays
                    // null and the subscription below is skipped.
                    await GetFixedAssetProjectDetail(fapId, cancelToken);
                    this.RemoveIsBusy();
                }
                else if (this.FixedAssetProjectDetails == null)
                {
                    // Add mode builds a new record only when none exists, so a second Refresh
                    // keeps values already entered. New codes start active.
                    this.FixedAssetProjectDetails = new FixedAssetProjectCodeResponseViewModel(new FixedAssetProjectCodeResponse { Active = true }, NavigationContext, false);
                    if (IsVessel)
                    {
                        // Here the selection callbacks copy the chosen company id onto the new
                        // record.
                        VesselLookup = new VesselLookupControlViewModel(this.NavigationContext, VesselAccountingCompany_SelectionChanged, false);
                    }
                    else
                    {
                        AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
                    }
                }
                if (FixedAssetProjectDetails == null)
                {
                    return;
                }
                // Each property change on the record re-queries SaveCommand, because CanSave reads
                // the record's dirty state.
                FixedAssetProjectDetails.PropertyChanged += FixedAssetProjectDetailsPropertyChanged;
                FixedAssetProjectDetails.SetStartMarkDirty();
            }
        }

        private void FixedAssetProjectDetailsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Clearing the selection stores an empty string rather than null, both on the dialog
            // and on the record.
            CoyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            FixedAssetProjectDetails.CoyId = CoyId;
        }

        public bool CanSave()
        {
            // Save is allowed when the record or the dialog itself has unsaved changes. With no
            // record, the result depends only on the dialog.
            return (FixedAssetProjectDetails != null && FixedAssetProjectDetails.IsDirty) || this.IsDirty;
        }

        public void SaveFixedAssetProject()
        {
            // If validation fails, nothing is sent and the dialog stays open. The save task is
            // started without being awaited, so the command returns at once.
            if (FixedAssetProjectDetails != null && FixedAssetProjectDetails.Validate())
            {
                _ = SaveFixedAssetProjectAsync();
            }
        }

        async Task SaveFixedAssetProjectAsync()
        {
            // The current token is released before a new one is taken for the save.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.GetCurrentCancellationToken();
            List<string> errors = null;
            this.AddIsBusy();

            try
            {
                errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveFixedAssetProjectDetails(FixedAssetProjectDetails.Entity, token: cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any failure other than cancellation is shown to the user and leaves errors null.
                this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Null errors means the call was cancelled or failed, and the dialog stays open. An
            // empty list means success.
            if (errors != null)
            {
                if (errors.Any())
                {
                    // Only the first message is shown. For example, if two errors come back, the
                    // user sees just the first one.
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                }
                else
                {
                    if (IsEdit)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Fixed Asset Project Code updated successfully");
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Fixed Asset Project Code saved successfully");
                    }
                    if (_refreshFixedAssetProjects != null && FixedAssetProjectDetails != null && FixedAssetProjectDetails.Entity != null)
                    {
                        // The opener receives the saved entity. The record's dirty flag is cleared
                        // only when a callback was supplied.
                        _refreshFixedAssetProjects(FixedAssetProjectDetails.Entity);
                        FixedAssetProjectDetails.ClearIsDirty();
                    }
                    // The dialog's own dirty flag is cleared on every successful save, even when
                    // there is no callback, before Close.
                    this.ClearIsDirty();
                    this.Close();
                }
            }
        }

        async Task GetFixedAssetProjectDetail(string fapId, System.Threading.CancellationToken token)
        {
            FixedAssetProjectCodeResponse discountRateDetail = null;
            try
            {
                // Only cancellation is caught. Either cancellation or a null result leaves the
                // current record unchanged.
                discountRateDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetProjectDetailById(fapId, token);
            }
            catch (OperationCanceledException) { }

            if (discountRateDetail != null)
            {
                FixedAssetProjectDetails = new FixedAssetProjectCodeResponseViewModel(discountRateDetail, NavigationContext, false);

                if (!IsVessel && AccountingCompanyLookup != null)
                {
                    // The lookup is preselected with a preview built from the record's stored id
                    // and name, so it shows the current company without a search.
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel
                    {
                        Entity = new AccountingCompanyPreview { AccountingCompanyId = FixedAssetProjectDetails.CoyId, AccountingCompanyName = FixedAssetProjectDetails.CoyName }
                    };
                }
                else if (IsVessel && VesselLookup != null)
                {
                    // In vessel mode, the record's CoyName is shown as the vessel name and CoyId
                    // becomes the vessel's accounting company id.
                    VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail { VesselName = FixedAssetProjectDetails.CoyName, AccountingCompanyId = FixedAssetProjectDetails.CoyId }));
                }
            }
        }

        private void VesselAccountingCompany_SelectionChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A missing selection or entity yields an empty id. The record is updated only if it
            // exists.
            CoyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (FixedAssetProjectDetails != null)
            {
                FixedAssetProjectDetails.CoyId = CoyId;
            }
        }

        /// <summary>
        /// Releases the record and both lookups, and drops the callback so the opener is not called
        /// after cleanup. SaveCommand is rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (this.FixedAssetProjectDetails != null)
            {
                this.FixedAssetProjectDetails.Cleanup();
                this.FixedAssetProjectDetails = null;
            }
            if (this.AccountingCompanyLookup != null)
            {
                this.AccountingCompanyLookup.Cleanup();
                this.AccountingCompanyLookup = null;
            }
            if (this.VesselLookup != null)
            {
                this.VesselLookup.Cleanup();
                this.VesselLookup = null;
            }
            _refreshFixedAssetProjects = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
