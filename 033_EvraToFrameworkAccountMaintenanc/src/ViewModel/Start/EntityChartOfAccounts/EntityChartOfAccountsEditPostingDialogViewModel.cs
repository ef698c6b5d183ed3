/*
 * Backs a dialog that edits one posting account in an entity chart of accounts. The constructor
 * seeds a placeholder balance-type detail. Refresh drops that detail and fetches the account by
 * parent chart header id and account code. It then wraps the account in a new edit view model
 * linked to the parent chart and can switch an inactive account back to active. Save validates the
 * edit view model and its detail and sends the entity. On success it alerts, closes and broadcasts
 * the saved detail to the parent navigation context.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityChartOfAccounts
{
    public class EntityChartOfAccountsEditPostingDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// A public field backs the property. Cleanup writes the field directly, so no change
        /// notification is raised there.
        /// </summary>
        public ChartDetailEditViewModel _editAccountingDetail;

        public ChartDetailEditViewModel EditAccountingDetail
        {
            get
            {
                return _editAccountingDetail;
            }

            set
            {
                Set(() => EditAccountingDetail, ref _editAccountingDetail, value);
            }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily; it is enabled only while the account detail is dirty.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityChartOfAccountsEditPostingDialogViewModel" /> class.
        /// </summary>
        public EntityChartOfAccountsEditPostingDialogViewModel()
            : base("Edit Posting", "Edit Posting", null)
        {
            // This placeholder uses a null navigation context and the Balance account type.
            // Refresh cleans it up and replaces it.
            this.EditAccountingDetail = new ChartDetailEditViewModel(null, new OperationsChartDetail() { ChartAccountType = AccountType.Balance }, Title, VesselEntityType.Entity, null, false);
        }

        protected override async void Refresh(object parameter)
        {
            // The direct casts below need the keys AccountCode (string), ParentObject
            // (ChartDetailResponseViewModel) and ActivateAccount (bool). A non-dictionary
            // parameter skips straight to base.Refresh.
            if (parameter is Dictionary<string, object> parameterDictionary)
            {
                // Refreshes EditAccountDetail when the parent chart has changed
                // or when user clicks the entity button after the initial time
                if (this.EditAccountingDetail != null)
                {
                    this.EditAccountingDetail.Cleanup();
                    this.EditAccountingDetail = null;
                }

                // Cancels the current task and get a new token to cancel incoming task
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Stays null when the fetch is cancelled.
                ChartDetail chartDetail = null;
                string accountCode = (string)parameterDictionary["AccountCode"];
                ChartDetailResponseViewModel parentChart = (ChartDetailResponseViewModel)parameterDictionary["ParentObject"];
                bool isActivateAccount = (bool)parameterDictionary["ActivateAccount"];


                this.AddIsBusy();
                try
                {
                    chartDetail = await this.VMService.DataService.AccountsServiceCoreAPI
                        .GetChartDetail(new Common.Model.Finance.GetChartDetailRequest()
                        {
                            ChartHeaderId = parentChart.ChhId,
                            AccountId = accountCode
                        }, cancelToken);
                }
                catch (OperationCanceledException) { }
                // This runs after the cancellation catch, so a cancelled fetch still clears the
                // busy state.
                this.RemoveIsBusy();

                // RaiseCommandChanges is passed into the detail so its edits re-query SaveCommand.
                // The chart id ties the edit to the parent header.
                this.EditAccountingDetail = new ChartDetailEditViewModel(NavigationContext, new OperationsChartDetail(NavigationContext, chartDetail, RaiseCommandChanges) { ChartAccountType = AccountType.Balance }, "Edit Posting", VesselEntityType.Entity, null, chartId: parentChart.ChhId);
                // The parent account code and description come from the parent chart row in the
                // parameter.
                EditAccountingDetail.AccountingDetail.ChdParent = parentChart.AccountCode;
                EditAccountingDetail.ParentAccountDescription = parentChart.Description;

                EditAccountingDetail.AccountingDetail.SetStartMarkDirty();

                //// Update ChdInactive if true
                if (chartDetail.ChdInactive == 1 && isActivateAccount)
                {
                    // Happens only when the fetched account has ChdInactive 1 and the caller
                    // passed ActivateAccount true; the value then becomes 0. This runs after
                    // SetStartMarkDirty above.
                    this.EditAccountingDetail.AccountingDetail.ChdInactive = 0;
                }
            }

            // Runs for every parameter, whether or not it was a dictionary.
            base.Refresh(parameter);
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
        /// Accountings the detail is dirty.
        /// </summary>
        /// <returns>the _editAccountingDetail is not null and the _editAccountingDetail Accounting detail is dirty</returns>
        private bool CanSave()
        {
            // Only the detail's dirty flag counts here, not the dialog's own.
            return this._editAccountingDetail != null && this._editAccountingDetail.AccountingDetail != null && this._editAccountingDetail.AccountingDetail.IsDirty;
        }

        private async void Save()
        {
            // CheckCanMarkAccountInactive runs only if Validate passes. The next Validate runs
            // regardless, so the detail's own checks still run when these fail.
            bool detailsValdiate = this._editAccountingDetail.Validate() && this._editAccountingDetail.CheckCanMarkAccountInactive();
            bool accountingDetailValidate = this._editAccountingDetail.AccountingDetail.Validate();

            if (detailsValdiate && accountingDetailValidate)
            {
                // Cancels the current task and get a new token to cancel incoming task
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                this.AddIsBusy();
                List<string> errors = null;
                try
                {
                    // Sends the wrapped entity itself rather than a copy.
                    errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveChartDetail(_editAccountingDetail.AccountingDetail.Entity, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A null result means the call was cancelled. Nothing is shown and the dialog
                // stays open.
                if (errors != null)
                {
                    ////This makes sure that it returns an error message and this is the flow if it is the subsequent clicks after it has been saved for the first time
                    if (errors.Any())
                    {
                        this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, errors.First());
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Message, string.Format("Posting account saved successfully.", this.EditAccountingDetail.AccountingDetail.ChdDesc));
                        this.CloseAfterSave();
                        // Sent after closing, with the parent navigation context ID as the token.
                        // Only recipients registered for ChartDetailViewModel messages with that
                        // token receive it.
                        Messenger.Default.Send<ChartDetailViewModel>(this._editAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            // Uses the field directly, so no property change is raised during cleanup.
            if (this._editAccountingDetail != null)
            {
                this._editAccountingDetail.Cleanup();
                this._editAccountingDetail = null;
            }

            this._saveCommand = null;

            base.Cleanup();
        }
    }
}
