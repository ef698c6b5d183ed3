/*
 * Dialog view model that moves a set of child accounts in a chart master under a newly chosen
 * parent posting account. Refresh unpacks a parameter dictionary holding the header id, the
 * current account's id and description for display, and the selected child accounts. Their codes
 * and the first child's current parent go into the update request. It then builds a lookup limited
 * to posting accounts and registers the validation rule. Choosing an item in the lookup records
 * the new parent's code and description and, once loading is done, marks the dialog dirty, which
 * enables Update. Update sends the request, reports the outcome, and on success notifies the
 * parent context and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.UpdateParent
{
    public class MasterChartOfAccountUpdateParentDialogViewModel : BaseNavigationViewModel
    {

        #region fields

        /// <summary>
        /// Taken from the Refresh parameters; Cleanup drops the reference.
        /// </summary>
        private System.Action<ChartMasterDetailResponseViewModel> _refreshMappingList;
        private string _AccId;
        private string _AccDesc;
        private string _chartMasterHeaderId;
        private List<string> _childAccountsIds;
        /// <summary>
        /// Current parent of the first selected child, sent as CurrentPostingParent.
        /// </summary>
        private string _currentPostingAccount;
        private string _postingAccountDetail;
        private ChartMasterLookupControlViewModel _entityLookUpControl;
        /// <summary>
        /// Stays true until Refresh finishes, so selection changes arriving earlier do not mark the
        /// dialog dirty.
        /// </summary>
        private bool _isInitialLoad = true;

        #endregion

        #region properties


        /// <summary>
        /// Display text in the form "id - description", e.g. id "1000" and description "Cash" give
        /// "1000 - Cash".
        /// </summary>
        public string PostingAccountDetail
        {
            get => _postingAccountDetail;
            set => Set(() => PostingAccountDetail, ref _postingAccountDetail, value);
        }

        public ChartMasterLookupControlViewModel EntityLookUpControl
        {
            get => _entityLookUpControl;
            set => Set(() => EntityLookUpControl, ref _entityLookUpControl, value);
        }

        #endregion

        #region commands

        RelayCommand _updateCommand;

        public RelayCommand UpdateCommand
        {
            get
            {
                return _updateCommand
                    ?? (_updateCommand = new RelayCommand(Update, CanUpdate));

            }

        }

        #endregion

        #region constructors

        public MasterChartOfAccountUpdateParentDialogViewModel() : base("Update Parent", "Update Parent", null)
        {
        }

        #endregion

        #region Commands

        /// <summary>
        /// A null selection clears the chosen parent, and Validate then fails through the
        /// mandatory-account rule.
        /// </summary>
        private void OnEntityVesselLookupSelectionChanged(ChartMasterDetailResponseViewModel selectedMaster)
        {
            if (selectedMaster != null)
            {
                this._AccId = selectedMaster.AccountCode;
                this._AccDesc = selectedMaster.Description;
            }
            else
            {
                this._AccId = null;
                this._AccDesc = null;
            }

            if (!this._isInitialLoad)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }
        #endregion Commands

        #region async commands

        /// <summary>
        /// Depends only on dirty state; the mandatory-parent check happens in Update through
        /// Validate.
        /// </summary>
        private bool CanUpdate()
        {
            return IsDirty;
        }
        private async void Update()
        {
            // Checked again because Update can run without going through the command's CanExecute.
            if (CanUpdate() && Validate())
            {
                UpdateMasterChartOfAccountsRequest request = new UpdateMasterChartOfAccountsRequest()
                {
                    ChartMasterHeaderId = _chartMasterHeaderId,
                    ChildAccountIds = this._childAccountsIds,
                    ParentAccountId = this._AccId,
                    ParentPosting = EnumsHelper.GetKeyValue(AccountType.Posting),
                    CurrentPostingParent = _currentPostingAccount
                };

                // A fresh token is obtained for each update call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                // Stays 0 if the call is cancelled, so cancellation is reported as a failure.
                byte success = 0;
                AddIsBusy();
                try
                {
                    success = await VMService.DataService.AccountsServiceCoreAPI.UpdateMasterChartOfAccountsParent(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only the value 1 counts as success; any other result shows the failure alert.
                if (success == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, ("Parent updated successfully."));
                    // Tells the parent context which account became the new parent, by id and
                    // description.
                    Messenger.Default.Send(new ChartMasterDetailMainViewModel { Entity = new Contracts.DtoClasses.ChartMasterDetailMain() { AccId = _AccId, AccountDescription = _AccDesc } }, this.NavigationContext.ParentNavigationContext.ID);
                    ClearIsDirty();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failed, ("Failed to update Parent."));
                }



            }
        }




        #endregion

        #region validation



        /// <summary>
        /// Reports an error only when the lookup exists and has no selection; while the lookup is
        /// null the rule passes.
        /// </summary>
        public void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => EntityLookUpControl), () =>
            {
                // The && is evaluated before the conditional operator, so the message is chosen
                // only when both conditions hold.
                return EntityLookUpControl != null && EntityLookUpControl.SelectedItem == null ? "Master account is mandatory." : null;
            });
        }

        #endregion commands

        #region cleanup

        public override void RaiseCommandChanges()
        {
            if (_updateCommand != null)
                _updateCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// With a null parameter, only the base refresh runs; no lookup or rule is set up, so the
        /// dialog never becomes dirty through selection.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dictionary = parameter as Dictionary<string, object>;
                // A missing key throws KeyNotFoundException, while a value of the wrong type
                // becomes null through the as casts.
                this._refreshMappingList = dictionary["RefreshMappingList"] as Action<ChartMasterDetailResponseViewModel>;
                this._chartMasterHeaderId = dictionary["ChartMasterHeaderId"] as string;
                string chartMasterAccDes = dictionary["ChartMasterAccountDescription"] as string;
                string chartMasterAccId = dictionary["ChartMasterAccountId"] as string;
                List<ChartMasterDetailResponseViewModel> childAccounts = dictionary["SelectedOpeartingCharts"] as List<ChartMasterDetailResponseViewModel>;
                // A null or empty list leaves the child ids and current parent as they were (null
                // on first load).
                if (childAccounts != null && childAccounts.Any())
                {
                    this._childAccountsIds = childAccounts.Select(x => x.AccountCode).ToList();
                    this._currentPostingAccount = childAccounts.FirstOrDefault().CmdParent;

                }
                // Null id or description concatenate as empty text, e.g. both null give " - ".
                PostingAccountDetail = chartMasterAccId + " - " + chartMasterAccDes;
                // Passing the Posting key limits the lookup to posting accounts; no vessel type
                // filter is applied.
                EntityLookUpControl = new ChartMasterLookupControlViewModel(NavigationContext, OnEntityVesselLookupSelectionChanged, null, _chartMasterHeaderId, EnumsHelper.GetKeyValue(AccountType.Posting));

                AddValidationRules();
                // Cleared only after the lookup and rules exist, so later selections mark the
                // dialog dirty.
                _isInitialLoad = false;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Releases the lookup and drops the callback and command so they do not outlive the
        /// dialog.
        /// </summary>
        public override void Cleanup()
        {
            if (_entityLookUpControl != null)
            {
                _entityLookUpControl.Cleanup();
                _entityLookUpControl = null;
            }

            if (_refreshMappingList != null)
            {
                _refreshMappingList = null;
            }

            _updateCommand = null;
            base.Cleanup();
        }
        #endregion cleanup
    }
}
