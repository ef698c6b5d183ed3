/*
 * Adds a new summary node under a parent, or edits an existing summary node, depending on the
 * "IsInEditMode" entry passed to RefreshAsync. In edit mode, the existing record is loaded from
 * the accounts service into a new edit model, and the service is asked whether the summary may be
 * marked inactive. In add mode, a fresh summary detail is seeded from the parent row. Picking an
 * account in add mode looks it up in the chart; if it is inactive, the user can reactivate it,
 * which saves the existing record with ChdInactive 0. The service calls share one current
 * cancellation token: each releases the previous token and creates its own. Every successful save
 * closes the view and messages the saved detail to the parent navigation context.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class VesselOperationalAddSummaryNodeViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Backing field for AddAccountingDetail. It is replaced by RefreshAsync in add mode and by
        /// FetchChartDetails when an existing record is loaded.
        /// </summary>
        public ChartDetailEditViewModel _addAccountingDetail;
        /// <summary>
        /// Taken from "IsInEditMode" on each refresh. It decides whether Save checks inactivation
        /// and whether account selection triggers the inactive lookup.
        /// </summary>
        private bool _isSummaryEditMode;
        /// <summary>
        /// Service answer to whether the edited summary may be set inactive. It is reset to false
        /// before each query and stays false if the query is cancelled.
        /// </summary>
        private bool _canMarkInactive;
        #endregion

        #region Public Properties
        public ChartDetailEditViewModel AddAccountingDetail
        {
            get
            {
                return this._addAccountingDetail;
            }
            set
            {
                this.Set(() => this.AddAccountingDetail, ref this._addAccountingDetail, value);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Design-time default: a summary-type detail with no chart types and no navigation
        /// context. RefreshAsync replaces it.
        /// </summary>
        public VesselOperationalAddSummaryNodeViewModel()
            : base("Add Summary", "Add Summary", EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            this.AddAccountingDetail = new ChartDetailEditViewModel(null /*Don't receive messages*/, new OperationsChartDetail()
            {
                ChartAccountType = AccountType.Summary
            }, this.Title, null, null, false);
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        #region Raise Commands
        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Requires the keys "ParentObject", "VesselEntityChartType", "VesselChartType",
        /// "IsInEditMode" and "parentDescription". A missing key throws. "IsInEditMode" is unboxed
        /// to a non-nullable bool, so a null value throws NullReferenceException.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> paramDict = parameter as Dictionary<string, object>;
                if (paramDict != null)
                {
                    ChartDetailResponseViewModel parentObjectResultSet = (ChartDetailResponseViewModel)paramDict["ParentObject"];
                    VesselEntityType? ChartType = (VesselEntityType?)paramDict["VesselEntityChartType"];
                    VesselTypeAttribute? VesselChrtType = (VesselTypeAttribute?)paramDict["VesselChartType"];

                    this._isSummaryEditMode = (bool)paramDict["IsInEditMode"];

                    string parentDescription = (string)paramDict["parentDescription"];

                    this._canMarkInactive = false;

                    // The two service calls are awaited one after the other, so each finishes
                    // before the next one replaces the current cancellation token.
                    if (this._isSummaryEditMode)
                    {
                        this.Title = "Edit Summary";
                        this.Description = "Edit Summary";

                        // In edit mode, the parent row's own AccountCode and ChhId identify the
                        // record to load. Passing checkIfInactive as false makes FetchChartDetails
                        // rebuild the edit model from that record.
                        await this.FetchChartDetails(false, parentObjectResultSet.AccountCode, parentObjectResultSet.ChhId, ChartType, VesselChrtType);
                        await this.CanMarkSummaryAccInactive(parentObjectResultSet.AccountCode, parentObjectResultSet.ChhId);
                        // Set after the fetch because the fetch replaces AddAccountingDetail. If
                        // the fetch returns nothing, the description lands on the previous edit
                        // model.
                        this.AddAccountingDetail.ParentAccountDescription = parentDescription;
                    }
                    else
                    {
                        if (this.AddAccountingDetail != null)
                        {
                            this.AddAccountingDetail.OnAccountSelected -= AddAccountingDetail_OnAccountSelected;
                            this.AddAccountingDetail.Cleanup();
                            this.AddAccountingDetail = null;
                        }

                        this.AddAccountingDetail = new ChartDetailEditViewModel(this.NavigationContext, new OperationsChartDetail(this.NavigationContext, RaiseCommandChanges)
                        {
                            ChartAccountType = AccountType.Summary
                        }, "Parent Summary Account", ChartType, VesselChrtType, false);

                        this.AddAccountingDetail.OnAccountSelected += AddAccountingDetail_OnAccountSelected;

                        this.AddAccountingDetail.AccountingDetail.ChdParent = parentObjectResultSet.AccountCode;
                        this.AddAccountingDetail.ParentAccountDescription = parentObjectResultSet.Description;
                        this.AddAccountingDetail.AccountingDetail.ChhId = parentObjectResultSet.ChhId;
                        // Example: a parent at ChdLevel 2 gives 3, and a parent with no level is
                        // treated as 1, which gives 2.
                        this.AddAccountingDetail.AccountingDetail.ChdLevel = (parentObjectResultSet.ChdLevel.HasValue ? parentObjectResultSet.ChdLevel.Value : 1) + 1;
                        this.AddAccountingDetail.AccountingDetail.SetStartMarkDirty();
                    }


                }
            }

            // Called only after the awaited edit-mode lookups have completed.
            base.Refresh(parameter);
        }

        /// <summary>
        /// This event is fired when Account Selector or Add child is selected (in summary mode)
        /// Event is used to determine whether the operation is summary or operational i.e. Add Posting
        /// </summary>
        private async void AddAccountingDetail_OnAccountSelected(object sender, EventArgs e)
        {
            // In edit mode, selection does nothing. In add mode, checkIfInactive is true, so the
            // loaded record is only inspected and never replaces the edit model.
            if (!this._isSummaryEditMode)
            {
                //check if account being added is inactive in the chart (was deleted previously)
                await FetchChartDetails(true, this._addAccountingDetail.AccountingDetail.AccId, this._addAccountingDetail.AccountingDetail.ChhId, null, null);
            }
        }

        /// <summary>
        /// Check if Summary account can be marked as inactive when in edit mode
        /// </summary>
        private async Task CanMarkSummaryAccInactive(string accId, string chhId)
        {
            // Clearing the flag before the call means a cancelled or failed query leaves
            // inactivation disallowed.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            this._canMarkInactive = false;

            this.AddIsBusy();
            try
            {
                this._canMarkInactive = await this.VMService.DataService.AccountsServiceCoreAPI.CanMarkSummaryAccInactive(
                    new Common.Model.Finance.CanMarkSummaryAccInactiveRequest()
                    {
                        AccId = accId,
                        ChhId = chhId
                    },
                    token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Save is enabled only once an edit model with a detail exists and the detail reports
        /// IsDirty.
        /// </summary>
        private bool CanSave()
        {

            return this._addAccountingDetail != null && this._addAccountingDetail.AccountingDetail != null &&
                this._addAccountingDetail.AccountingDetail.IsDirty;
        }

        private void Save()
        {
            if (this._isSummaryEditMode)
            {
                // Only edit mode can block a save. Example: if the service answered false and the
                // user set ChdInactive to 1, an alert names "AccId - ChdDesc" and nothing is
                // saved. With ChdInactive 0, or when the service allowed it, the save proceeds.
                if(!this._canMarkInactive && this._addAccountingDetail.AccountingDetail.ChdInactive == 1)
                {
                    this.VMService.DialogService.Alert(string.Format("Summary account '{0}' has active child account(s) so cannot be deleted."
                        , this._addAccountingDetail.AccountingDetail.AccId + " - " + this._addAccountingDetail.AccountingDetail.ChdDesc));
                }
                else
                {
                    this.ExecuteSave();
                }
            }
            else
            {
                this.ExecuteSave();
            }
        }

        /// <summary>
        /// Only the wrapper's Validate gates this save. Outcomes follow the error list: null
        /// (cancelled) shows nothing, an empty list reports success and closes, and a non-empty
        /// list shows its first entry.
        /// </summary>
        private async void ExecuteSave()
        {
            // Do Validation
            if (this._addAccountingDetail.Validate())
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                // Call Edit Service
                this.AddIsBusy();
                List<string> errors = null;
                try
                {
                    errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveChartDetail(
                        this._addAccountingDetail.AccountingDetail.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (errors != null)
                {
                    if (errors.Any())
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Appropriate, errors.First());
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Message,
                            String.Format("Summary account saved successfully.", this.AddAccountingDetail.AccountingDetail.ChdDesc));
                        this.CloseAfterSave();

                        // Only recipients registered with the parent navigation context's ID as
                        // token receive the saved detail.
                        Messenger.Default.Send<ChartDetailViewModel>(this._addAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
            }
        }

        // Fetch the selected account from DB
        private async Task FetchChartDetails(bool checkIfInactive, string accId, string chhId, VesselEntityType? chartType, VesselTypeAttribute? vesselChartType)
        {
            // Call Edit Service
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // One lookup serves two callers. With checkIfInactive true, it only offers
            // reactivation. With false, it rebuilds the edit model from the loaded record. A null
            // result, including on cancellation, does neither.
            this.AddIsBusy();
            ChartDetail detail = null;
            try
            {
                detail = await this.VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new Common.Model.Finance.GetChartDetailRequest()
                    {
                        ChartHeaderId = chhId,
                        AccountId = accId
                    },
                    token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (detail != null)
            {
                if (checkIfInactive)
                {
                    // new detail is inactive, so renable it
                    var invalidAccountDetailId = detail.ChdId;
                    if (detail.ChdInactive == (byte)1)
                    {
                        VMService.DialogService.Confirm("This account is currently inactive in this chart. Do you want to activate it again?", (result) => ConfirmInactivateEdit(result, invalidAccountDetailId));
                    }
                }
                else
                {
                    // reconstruct the detail into wrapper model to enable edit
                    this.AddAccountingDetail = new ChartDetailEditViewModel(this.NavigationContext, new OperationsChartDetail(this.NavigationContext, detail, RaiseCommandChanges)
                    {
                        ChartAccountType = AccountType.Summary
                    }, "Parent Summary Account", chartType, vesselChartType, true);

                    // The rebuilt model is subscribed like the add-mode one. Because this path
                    // runs in edit mode, the handler returns without a lookup.
                    this.AddAccountingDetail.OnAccountSelected += AddAccountingDetail_OnAccountSelected;
                    // Called after the loaded values are in place, the same way the add-mode path
                    // calls it after seeding.
                    this.AddAccountingDetail.AccountingDetail.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// On yes, the detail gets ChdInactive 0 and the existing record's ChdId, so the entity
        /// sent carries that record's id instead of none.
        /// </summary>
        private async void ConfirmInactivateEdit(bool? result, string inactiveChartDetailId)
        {
            if (result != null && result == true)
            {
                // make this account active again
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                // These fields are changed before the save call. A failed or cancelled save still
                // leaves them changed on the in-memory detail.
                this._addAccountingDetail.AccountingDetail.ChdInactive = 0;
                this._addAccountingDetail.AccountingDetail.ChdId = inactiveChartDetailId;

                // Call Edit Service
                this.AddIsBusy();
                try
                {
                    // The success message is shown only when the service returns an empty error
                    // list; a null reply (cancelled or failed) shows nothing.
                    List<string> errors = await this.VMService.DataService.AccountsServiceCoreAPI.SaveChartDetail(
                    this._addAccountingDetail.AccountingDetail.Entity, token);

                    if (errors != null && errors.Any())
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Appropriate, errors.First());
                    }
                    else if (errors != null)
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Message,
                                String.Format("Summary account saved successfully.", this.AddAccountingDetail.AccountingDetail.ChdDesc));

                        Messenger.Default.Send<ChartDetailViewModel>(this._addAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }


            // Runs for both answers. For yes, it runs only after the awaited save has finished or
            // been cancelled, whatever the error list held.
            this.CloseAfterSave();

        }

        #endregion

        #region Clean Up
        /// <summary>
        /// Unsubscribes and cleans up the current edit model, then drops the command so any later
        /// use builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (this._addAccountingDetail != null)
            {
                this._addAccountingDetail.OnAccountSelected -= AddAccountingDetail_OnAccountSelected;
                this._addAccountingDetail.Cleanup();
                this._addAccountingDetail = null;
            }

            this._saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
