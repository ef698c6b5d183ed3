/*
 * Edits the per-account auxiliary flag overrides for one accounting company. Refresh takes a
 * preview wrapper, builds a search request keyed by its company ID, loads the company's extra
 * details, and fills a scrolling list of auxiliary rows using that request. Save validates and
 * sends only the rows marked dirty, then reloads the list. Cancel drops edits and text filters,
 * then reloads. The list is handed RaiseCommandChanges so it can re-evaluate the Save and Cancel
 * commands. Save is enabled only while the navigation context is dirty and the company is loaded
 * and active.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliariesOverride
{
    public class VesselAuxiliaryOverrideItemViewViewModel : DetailViewModel
    {
        #region "Members"
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private EntityAuxOverrideDetailsScrollCollection _accountAuxiliariesList;
        private AcccompanyAuxSearchRequestViewModel _accCompanyRequest;
        private string _coyId;
        /// <summary>
        /// Set from the wrapper on each refresh. When it is true, Save discards edits instead of
        /// sending them.
        /// </summary>
        private bool _isChartDeleted;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _navigateVesselCommand;
        #endregion

        #region "Constructor"
        public VesselAuxiliaryOverrideItemViewViewModel(INavigationContext context) : base(context)
        { }

        public VesselAuxiliaryOverrideItemViewViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region "Properties"
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public EntityAuxOverrideDetailsScrollCollection AccountAuxiliariesList
        {
            get { return _accountAuxiliariesList; }
            set { Set(() => AccountAuxiliariesList, ref _accountAuxiliariesList, value); }
        }

        public AcccompanyAuxSearchRequestViewModel AccCompanyRequest
        {
            get { return _accCompanyRequest; }
            set { Set(() => AccCompanyRequest, ref _accCompanyRequest, value); }
        }

        /// <summary>
        /// Read from the module's security key on every access rather than cached.
        /// </summary>
        public bool IsViewEditable => VMService.ModuleService.GetSecurityKey("AccountMaintenance", "375FE9E4-06C9-4CDA-949E-57CA88D68374").Permission;
        #endregion

        #region "Commands"
        public RelayCommand SaveCommand
        {
            // Created once and reused. Its CanSave check is re-queried whenever
            // RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchAccountingCompanyAux)); }
        }

        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }
        #endregion

        #region "Public Methods"
        public async override void Refresh(object parameter)
        {
            // A null parameter skips the whole reload and only runs the base refresh.
            if(parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
                // A new search request replaces any earlier one, so filters typed before this
                // refresh are dropped.
                AccCompanyRequest = new AcccompanyAuxSearchRequestViewModel(NavigationContext, false);
                _coyId = viewModel.AccountingCompanyId;
                _isChartDeleted = viewModel.IsChartDeleted.Value;
                AccCompanyRequest.CoyId = this._coyId;

                // The details load is awaited before the list is built, so AccountingCompanyDetail
                // is already in place when the rows load.
                if (!string.IsNullOrWhiteSpace(this._coyId))
                {
                    await this.GetAccountCompanyAdditionalInfo(this._coyId);
                }

                // A fresh collection replaces the previous one on each refresh. It receives the
                // company ID filter through the request entity before its first load.
                AccountAuxiliariesList = new EntityAuxOverrideDetailsScrollCollection(NavigationContext, RaiseCommandChanges, true);
                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.Refresh();

                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            // Releasing before taking a new token gives each details load its own token, separate
            // from any earlier refresh.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();

            AccountingCompanyDetail entity = null;
            try
            {
                // A cancelled call is swallowed and entity stays null, keeping whatever detail was
                // loaded before.
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }

        private void NavigateVessel()
        {
            AccountingCompanyPreviewWrapperViewModel controller = this.Parameter as AccountingCompanyPreviewWrapperViewModel;

            if (controller != null && controller.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(controller.VesselId, false, false);
            }
        }

        private bool CanSave()
        {
            // Example: with unsaved edits but the details not yet loaded, or with the company
            // inactive, Save stays disabled.
            return NavigationContext.IsDirty && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive;
        }

        #endregion
        private void SearchAccountingCompanyAux()
        {
            // Search can run before any refresh, so an empty request is created if none exists.
            // The list is filtered only if a refresh has already built it.
            if (AccCompanyRequest == null)
            {
                AccCompanyRequest = new AcccompanyAuxSearchRequestViewModel(new AcccompanyAuxSearchRequest(), NavigationContext, false);
            }

            if (AccountAuxiliariesList != null)
            {
                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.Refresh();
            }
        }

        #region Private Methods
        private async void Save()
        {
            // For a deleted chart, edits are not sent. Instead the user is alerted, the list
            // reloads and the dirty flag is cleared.
            if (!_isChartDeleted)
            {
                // Only rows flagged dirty are sent. Unchanged rows are left out of the request.
                List<AcccompanyAuxMainViewModel> changedData = AccountAuxiliariesList.Where(x => x.IsDirty).ToList();

                bool task = await Save(changedData);

                // On a false result, which includes failed validation or a cancelled call, the
                // list and the dirty state are left as they are so the user can correct the rows
                // and retry.
                if (task)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Auxiliaries saved successfully.");
                    AccountAuxiliariesList.Refresh();
                    ClearIsDirty();
                }
            }
            else
            {
                VMService.DialogService.Alert("Inactive Chart.Data cannot be changed.");
                AccountAuxiliariesList.Refresh();
                ClearIsDirty();
            }

            RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        private async Task<bool> Save(List<AcccompanyAuxMainViewModel> saveData)
        {
            bool result = false;
            // All stops at the first row whose Validate returns false, so later rows are not
            // validated. Example: with three dirty rows where the second fails, the third is
            // skipped, nothing is sent and false is returned. An empty list passes All and is
            // still sent with no details.
            if(saveData != null && saveData.All(x => x.Validate()))
            {
                List<AcccompanyAuxMain> auxiliariesToSave = new List<AcccompanyAuxMain>();

                foreach (AcccompanyAuxMainViewModel item in saveData)
                {
                    // Each view-model row is copied field by field into a contract object, so only
                    // these values reach the service.
                    AcccompanyAuxMain newAuxiliary = new AcccompanyAuxMain();
                    newAuxiliary.AcaId = item.AcaId;
                    newAuxiliary.AccId = item.AccId;
                    newAuxiliary.AccountDescription = item.AccountDescription;
                    newAuxiliary.Aux7 = item.Aux7;
                    newAuxiliary.Aux8 = item.Aux8;
                    newAuxiliary.Aux9 = item.Aux9;
                    newAuxiliary.DepartmentAux = item.DepartmentAux;
                    newAuxiliary.DepreciationRate = item.DepreciationRate;
                    newAuxiliary.EmployeeAux = item.EmployeeAux;
                    newAuxiliary.ExpenseAux = item.ExpenseAux;
                    newAuxiliary.FixedAsset = item.FixedAsset;
                    newAuxiliary.GroupCoyAux = item.GroupCoyAux;
                    newAuxiliary.ProjectAux = item.ProjectAux;
                    newAuxiliary.VesselAux = item.VesselAux;
                    newAuxiliary.FixedAsset = item.FixedAsset;
                    newAuxiliary.AcaUsefulLife = item.AcaUsefulLife;
                    auxiliariesToSave.Add(newAuxiliary);
                }

                AddIsBusy();

                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // The request carries the company ID stored at the last refresh together with
                    // the copied rows. A cancelled call leaves result false.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveAccountingCompanyAuxDetail(new SaveAccountingCompanyAuxDetailRequest() {CoyId = _coyId, AuxiliaryDetails = auxiliariesToSave}, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return result;
        }
        #endregion

        #region "Private Methods"
        private void Cancel()
        {            
            ClearIsDirty();

            // Also clears the navigation context's dirty flag, since CanSave reads it from there.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // The request is created in the same refresh as the list, so it is set whenever the
            // list is. The account code and description filters are cleared before reloading.
            if (AccountAuxiliariesList != null)
            {
                AccCompanyRequest.AccountCode = string.Empty;
                AccCompanyRequest.AccountDescription = string.Empty;
                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.Refresh();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Only commands already created are notified. Search and NavigateVessel have no CanExecute
        /// check to refresh.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null) _cancelCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region "Clean Up"
        /// <summary>
        /// Child view models are cleaned up before their references are dropped. Commands are
        /// nulled, so the lazy getters would rebuild them if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountAuxiliariesList != null)
            {
                _accountAuxiliariesList.Cleanup();
                _accountAuxiliariesList = null;
            }

            if (_accCompanyRequest != null)
            {
                _accCompanyRequest.Cleanup();
                _accCompanyRequest = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            _navigateVesselCommand = null;
            _saveCommand = null;
            _searchCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
