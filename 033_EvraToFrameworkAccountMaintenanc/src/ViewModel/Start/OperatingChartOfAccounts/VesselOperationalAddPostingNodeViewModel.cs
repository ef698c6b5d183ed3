/*
 * Adds a posting (account-type) node under a parent summary node in a vessel operating chart.
 * Refresh receives a dictionary with the parent row and the vessel chart type. It replaces the
 * edit view model with one seeded from that parent, which has the chart header id, the parent code
 * and a level one deeper. When the user picks an account, the chosen account is looked up in that
 * chart; if it is marked inactive, the user is asked whether to reactivate it, and a yes is passed
 * to the parent navigation context as a message. Save validates the detail, sends it to the
 * accounts service, shows the first error or a success alert, closes the view, and messages the
 * saved detail to the parent context.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class VesselOperationalAddPostingNodeViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Backing field for AddAccountingDetail. CanSave, Save and Cleanup read it directly, and
        /// each Refresh with a parent row replaces it.
        /// </summary>
        public ChartDetailEditViewModel _addAccountingDetail;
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
        /// Gives the view a bindable edit model before any Refresh. It uses the design navigation
        /// context and no parent data, and Refresh swaps in the real one.
        /// </summary>
        public VesselOperationalAddPostingNodeViewModel()
            : base("Add Posting", "Add Posting", EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            this.AddAccountingDetail = new ChartDetailEditViewModel(null /*Don't receive messages*/, new OperationsChartDetail()
            {
                ChartAccountType = AccountType.Account
            }, this.Title, VesselEntityType.Vessel, new Nullable<VesselTypeAttribute>(), "");
        }
        #endregion


        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access. CanSave is re-queried only when RaiseCommandChanges runs,
                // and that method is handed to each detail built in Refresh.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        #region Raise Commands
        /// <summary>
        /// Passed as a callback to the OperationsChartDetail created in Refresh, which lets changes
        /// in the detail refresh the Save button state.
        /// </summary>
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

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> paramDict = parameter as Dictionary<string, object>;
                if (paramDict != null)
                {
                    // These are direct casts on dictionary lookups. A missing key throws
                    // KeyNotFoundException, and a value of another type throws
                    // InvalidCastException. "VesselChartType" may hold null because it is read as
                    // a nullable value.
                    ChartDetailResponseViewModel parentObjectResultSet = (ChartDetailResponseViewModel)paramDict["ParentObject"];
                    VesselTypeAttribute? VesselChrtType = (VesselTypeAttribute?)paramDict["VesselChartType"];

                    if (parentObjectResultSet != null)
                    {
                        // The old edit model is unsubscribed and cleaned up before it is replaced.
                        // Without this, it could still raise OnAccountSelected into this instance.
                        if (this.AddAccountingDetail != null)
                        {
                            this.AddAccountingDetail.OnAccountSelected -= AddAccountingDetail_OnAccountSelected;
                            this.AddAccountingDetail.Cleanup();
                            this.AddAccountingDetail = null;
                        }

                        this.AddAccountingDetail = new ChartDetailEditViewModel(this.NavigationContext, new OperationsChartDetail(this.NavigationContext, RaiseCommandChanges)
                        {
                            ChartAccountType = AccountType.Account
                        }, "Parent Summary Account", VesselEntityType.Vessel, VesselChrtType, parentObjectResultSet.ChhId);

                        this.AddAccountingDetail.OnAccountSelected += AddAccountingDetail_OnAccountSelected;

                        this.AddAccountingDetail.AccountingDetail.ChdParent = parentObjectResultSet.AccountCode;
                        this.AddAccountingDetail.ParentAccountDescription = parentObjectResultSet.Description;
                        this.AddAccountingDetail.AccountingDetail.ChhId = parentObjectResultSet.ChhId;
                        // The new node sits one level below its parent. A parent with ChdLevel 3
                        // gives 4, and a parent with no level is treated as 1, which gives 2.
                        this.AddAccountingDetail.AccountingDetail.ChdLevel = (parentObjectResultSet.ChdLevel.HasValue ? parentObjectResultSet.ChdLevel.Value : 1) + 1;
                        this.AddAccountingDetail.AccountingDetail.IsValidForPO = true;
                        this.AddAccountingDetail.AccountingDetail.SetStartMarkDirty();
                    }
                }
            }
            // Runs even when the parameter is null, is not a dictionary, or has a null parent row.
            // In those cases the previous edit model is kept.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Starts the inactive-in-chart lookup for the newly selected account without waiting for
        /// it to finish.
        /// </summary>
        private async void AddAccountingDetail_OnAccountSelected(object sender, EventArgs e)
        {
            IsInactiveInChart();
        }

        #endregion

        #region Save

        /// <summary>
        /// Save stays disabled until an edit model and its detail exist and the detail reports
        /// IsDirty.
        /// </summary>
        private bool CanSave()
        {
            return this._addAccountingDetail != null && this._addAccountingDetail.AccountingDetail != null &&
                this._addAccountingDetail.AccountingDetail.IsDirty;
        }

        private async void Save()
        {
            // The detail is validated first and its result is stored, so the wrapper's Validate
            // also runs whatever the detail's result was.
            bool valid = this._addAccountingDetail.AccountingDetail != null && this._addAccountingDetail.AccountingDetail.Validate();

            if (this._addAccountingDetail.Validate() && valid)
            {
                // Set the MGATransactionTypes by wrapper
                if (this._addAccountingDetail.AccountingDetail.Entity != null)
                {
                    this._addAccountingDetail.AccountingDetail.Entity.MGATranTypeIds = this._addAccountingDetail.MGATranTypeIds;
                    // Clears the opening/closing id when the opening/closing flag is null or
                    // false. For example, flag false with a non-empty id sends null; flag true
                    // keeps the id.
                    if ((this._addAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingAcc == null ||
                        this._addAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingAcc == false) &&
                        !String.IsNullOrEmpty(this._addAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingId))
                    {
                        this._addAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingId = null;
                    }
                }

                // Call Edit Service
                this.ReleaseCurrentCancelationToken();
                // Each service call releases the current token and creates a fresh one. If the
                // call is cancelled, errors stays null, so no alert appears and the view stays
                // open.
                var token = this.CreateCurrentCancelationToken();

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

                // A null list means the call was cancelled, an empty list means the save
                // succeeded, and a non-empty list shows only its first entry.
                if (errors != null)
                {
                    if (errors.Any())
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Appropriate, errors.First());
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Message,
                            String.Format("Posting account saved successfully.", this.AddAccountingDetail.AccountingDetail.ChdDesc));
                        this.CloseAfterSave();

                        // Delivered only to recipients registered with the parent navigation
                        // context's ID as token. This is sent after the view has been asked to
                        // close.
                        Messenger.Default.Send<ChartDetailViewModel>(this._addAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Loads this account's detail in the current chart header (ChhId plus AccId). The confirm
        /// dialog appears only when a record comes back and its ChdInactive is 1.
        /// </summary>
        private async void IsInactiveInChart()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            this.AddIsBusy();
            ChartDetail detail = null;
            try
            {
                detail = await this.VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new Common.Model.Finance.GetChartDetailRequest() 
                { 
                    ChartHeaderId = this._addAccountingDetail.AccountingDetail.ChhId,
                    AccountId = this._addAccountingDetail.AccountingDetail.AccId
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
                if (detail.ChdInactive == (byte)1)
                {
                    VMService.DialogService.Confirm("This account is currently inactive in this chart. Do you want to activate it again?", (result) => ConfirmInactivateEdit(result));
                }
            }
        }

        /// <summary>
        /// Closes the view whatever the answer. On yes, it makes no save itself; it sends the
        /// parent context a dictionary with AccountCode set to AccId and ActivateAccount set to
        /// true.
        /// </summary>
        private void ConfirmInactivateEdit(bool? result)
        {
            this.CloseAfterSave();

            if (result != null && result == true)
            {
                Messenger.Default.Send<Dictionary<string, object>>(
                    new Dictionary<string, object>()
                    {
                        {"AccountCode",  this._addAccountingDetail.AccountingDetail.AccId},
                        {"ActivateAccount",  true}  
                    }, this.NavigationContext.ParentNavigationContext.ID);
            }
        }

        #endregion

        #region Clean Up
        /// <summary>
        /// Unsubscribes and cleans up the edit model, then drops the command so a fresh one would
        /// be built if this instance were used again.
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
