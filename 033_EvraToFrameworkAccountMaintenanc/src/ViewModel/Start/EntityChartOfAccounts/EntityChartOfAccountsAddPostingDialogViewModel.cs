/*
 * Drives a dialog that adds a posting account beneath a chosen parent summary account in an
 * operating chart. Refresh receives the parent row, replaces the placeholder editor with a new
 * one, and seeds it with the parent's code, description, chart header and a level one deeper. When
 * the user picks an account, the editor's OnAccountSelected event triggers a lookup of that
 * account in the same chart; if the account is inactive there, the user is asked whether to
 * reactivate it instead. Save checks both validators, calls SaveChartDetail, and on an empty error
 * list closes the dialog and sends the new detail to the parent navigation context through the
 * Messenger.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityChartOfAccounts
{
    public class EntityChartOfAccountsAddPostingDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Created lazily by SaveCommand and dropped in Cleanup; RaiseCommandChanges skips it while
        /// it is still null.
        /// </summary>
        private RelayCommand _saveCommand;
        public ChartDetailEditViewModel _addAccountingDetail;
        public ChartDetailEditViewModel AddAccountingDetail
        {
            get
            {
                return _addAccountingDetail;
            }
            set
            {
                Set(() => AddAccountingDetail, ref _addAccountingDetail, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Builds a placeholder editor with no navigation context and an empty chart header id, so
        /// bindings have a target before Refresh supplies the real parent.
        /// </summary>
        public EntityChartOfAccountsAddPostingDialogViewModel()
            : base("Add Posting", "Add Posting", null)
        {
            AddAccountingDetail = new
                 ChartDetailEditViewModel(null, new OperationsChartDetail()
                 {
                     ChartAccountType = AccountType.Posting
                 }, Title, VesselEntityType.Operating, null, "");
        }

        /// <summary>
        /// Acts only when the parameter is a ChartDetailResponseViewModel; any other value keeps
        /// the current editor and goes straight to the base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var entity = parameter as ChartDetailResponseViewModel;

            if (entity != null)
            {
                // The handler is detached before the old editor is cleaned up, so a discarded
                // editor can no longer start an inactive-account check on this dialog.
                if (AddAccountingDetail != null)
                {
                    AddAccountingDetail.OnAccountSelected -= AddAccountingDetail_OnAccountSelected;
                    AddAccountingDetail.Cleanup();
                    AddAccountingDetail = null;
                }

                // The detail is handed RaiseCommandChanges as a callback, so it can re-query
                // SaveCommand's CanSave.
                AddAccountingDetail = new
                ChartDetailEditViewModel(NavigationContext, new OperationsChartDetail(NavigationContext, RaiseCommandChanges) { ChartAccountType = AccountType.Posting }, "Parent Summary Account", VesselEntityType.Operating, null, entity.ChhId);
                AddAccountingDetail.OnAccountSelected += AddAccountingDetail_OnAccountSelected;
                AddAccountingDetail.AccountingDetail.ChdParent = entity.AccountCode;
                AddAccountingDetail.ParentAccountDescription = entity.Description;
                AddAccountingDetail.AccountingDetail.ChhId = entity.ChhId;
                // The posting sits one level below its parent: a parent at level 3 gives 4, and a
                // parent with no level is treated as 1, giving 2.
                AddAccountingDetail.AccountingDetail.ChdLevel = (entity.ChdLevel.HasValue ? entity.ChdLevel.Value : 1) + 1;
                AddAccountingDetail.AccountingDetail.IsValidForPO = true;
                // CanSave enables Save only while this detail reports IsDirty.
                AddAccountingDetail.AccountingDetail.SetStartMarkDirty();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Fire-and-forget: the selection event only starts the lookup, and any prompt comes later
        /// from IsInactiveInChart.
        /// </summary>
        private async void AddAccountingDetail_OnAccountSelected(object sender, System.EventArgs e)
        {
            IsInactiveInChart();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return _addAccountingDetail != null && _addAccountingDetail.AccountingDetail != null && _addAccountingDetail.AccountingDetail.IsDirty;
        }

        /// <summary>
        /// The detail's own Validate runs before the editor's Validate, and both always run, so the
        /// messages from both validators can appear together.
        /// </summary>
        private async void Save()
        {
            bool valid = (_addAccountingDetail.AccountingDetail != null) && _addAccountingDetail.AccountingDetail.Validate();

            if (_addAccountingDetail.Validate() && valid)
            {

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                // Stays null when the request is cancelled, so a cancelled save shows no alert and
                // leaves the dialog open.
                List<string> errors = null;
                try
                {
                    errors = await VMService.DataService.AccountsServiceCoreAPI.SaveChartDetail(this.AddAccountingDetail.
                        AccountingDetail.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null list means no answer, an empty list means success, and otherwise only the
                // first error is shown.
                if (errors != null)
                {
                    if (errors.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Posting account saved successfully.", AddAccountingDetail.AccountingDetail.ChdDesc));

                        // The dialog closes before the saved detail is sent to the parent
                        // context's ID, which lets the parent list take in the new account.
                        base.CloseAfterSave();
                        Messenger.Default.Send<ChartDetailViewModel>(AddAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the selected account in the chart by chart header id and account id. A
        /// cancelled or empty lookup ends quietly.
        /// </summary>
        private async void IsInactiveInChart()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            ChartDetail chartDetail = null;
            try
            {
                chartDetail = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest()
                {
                    ChartHeaderId = this._addAccountingDetail.AccountingDetail.ChhId,
                    AccountId = this._addAccountingDetail.AccountingDetail.AccId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (chartDetail != null)
            {
                // Only a ChdInactive value of 1 prompts; any other value leaves the dialog open
                // for the add to continue.
                if (chartDetail.ChdInactive == 1)
                {
                    VMService.DialogService.Confirm("This account is currently inactive in this chart. Do you want to activate it again?", (result) => ConfirmInactivateEdit(result));
                }
            }
        }

        /// <summary>
        /// Closes the dialog whatever the answer; only a yes sends the parent a keyed dictionary
        /// carrying the account id and an ActivateAccount flag of true.
        /// </summary>
        private void ConfirmInactivateEdit(bool? result)
        {
            base.CloseAfterSave();
            if (result.HasValue && result.Value)
            {
                Messenger.Default.Send<Dictionary<string, object>>(new Dictionary<string, object>() {
                    { "AccountCode", this._addAccountingDetail.AccountingDetail.AccId },
                    { "ActivateAccount", true }
                }, this.NavigationContext.ParentNavigationContext.ID);
            }
        }

        /// <summary>
        /// Unsubscribes before cleaning up the editor, mirroring Refresh, then clears the cached
        /// command so it is rebuilt if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_addAccountingDetail != null)
            {
                _addAccountingDetail.OnAccountSelected -= AddAccountingDetail_OnAccountSelected;
                _addAccountingDetail.Cleanup();
                _addAccountingDetail = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }
    }
}
