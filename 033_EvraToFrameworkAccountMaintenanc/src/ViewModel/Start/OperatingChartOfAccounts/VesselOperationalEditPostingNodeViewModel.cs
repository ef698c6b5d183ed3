/*
 * Drives an "Edit Posting" view for an operational vessel chart-of-accounts posting account.
 * Refresh receives a dictionary with the account code, parent summary account, vessel chart type
 * and an activate flag, loads the chart detail from the accounts service, and wraps it in a
 * ChartDetailEditViewModel linked to its parent. The wrapper gets RaiseCommandChanges as a
 * callback so that edits re-evaluate SaveCommand, which is enabled only while the detail is dirty.
 * Save validates, normalizes the MGA fields on the entity, sends it to the service, and on an
 * empty error list closes the view and broadcasts the saved detail to the parent navigation
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Resource;
using EvraTo.Framework.AccountMaintenance.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class VesselOperationalEditPostingNodeViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        #region Declarations

        /// <summary>
        /// Backing field for EditAccountingDetail; CanSave, Save and Cleanup read it directly.
        /// </summary>
        public ChartDetailEditViewModel _editAccountingDetail;

        #endregion

        #region Public Properties

        public ChartDetailEditViewModel EditAccountingDetail
        {
            get { return _editAccountingDetail; }
            set { Set(() => EditAccountingDetail, ref _editAccountingDetail, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Uses a design navigation context and builds a placeholder editor with no context and an
        /// empty chart header id; Refresh replaces it with the real editor.
        /// </summary>
        public VesselOperationalEditPostingNodeViewModel()
            : base(
                  "Edit Posting", 
                  "Edit Posting", 
                  EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
        {
            EditAccountingDetail = new ChartDetailEditViewModel(null, new OperationsChartDetail()
            {
                ChartAccountType = AccountType.Operations
            }, this.Title, VesselEntityType.Operational, null, "");
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // CanSave is re-queried whenever RaiseCommandChanges runs, which the wrapped
                // detail triggers on edits.
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        protected override async void Refresh(object parameter)
        {
            // A null parameter does nothing; a non-dictionary parameter goes to the base refresh.
            if (parameter != null)
            {
                var dictionary = parameter as Dictionary<string, object>;

                if (dictionary != null)
                {
                    // The previous editor is cleaned up before loading, so the view has no editor
                    // while the request is pending.
                    if (this.EditAccountingDetail != null)
                    {
                        this.EditAccountingDetail.Cleanup();
                        this.EditAccountingDetail = null;
                    }
                    // Replaces any earlier request's token so this load runs under a fresh one.
                    this.ReleaseCurrentCancelationToken();
                    var _currentCancellationToken = this.CreateCurrentCancelationToken();

                    EvraTo.Contracts.DtoClasses.ChartDetail editChartDetailEntity = null;

                    // All four keys must be present with matching types, or the lookups and casts
                    // throw; only VesselChartType may be null.
                    var chartAccountCode = (string)dictionary["AccountCode"];
                    var parentObject = (EvraTo.Framework.Common.Module.ViewModelBase.ChartDetailResponseViewModel)dictionary["ParentObject"];
                    var vesselChartType = (VesselTypeAttribute?)dictionary["VesselChartType"];
                    var activateParentAccount = (bool)dictionary["ActivateAccount"];

                    this.AddIsBusy();
                    try
                    {
                        // If the load is cancelled, editChartDetailEntity stays null and the
                        // editor below is still built around a null entity.
                        editChartDetailEntity = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest
                        {
                            ChartHeaderId = parentObject.ChhId,
                            AccountId = chartAccountCode
                        }, _currentCancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    this.RemoveIsBusy();

                    EditAccountingDetail = new ChartDetailEditViewModel(this.NavigationContext, new OperationsChartDetail(this.NavigationContext, editChartDetailEntity, this.RaiseCommandChanges)
                    {
                        ChartAccountType = AccountType.Operations,
                    }, "Parent Summary Account", VesselEntityType.Operational, vesselChartType, parentObject.ChhId);
                    // Links the edited account to its parent summary account and shows the
                    // parent's description.
                    EditAccountingDetail.AccountingDetail.ChdParent = parentObject.AccountCode;
                    EditAccountingDetail.ParentAccountDescription = parentObject.Description;
                    ((EvraTo.Framework.Common.ViewModel.BaseEntityWrapper<EvraTo.Contracts.DtoClasses.ChartDetail>)EditAccountingDetail.AccountingDetail).SetStartMarkDirty();
                    // Runs after SetStartMarkDirty, e.g. ActivateAccount true with a loaded
                    // ChdInactive of 1 sets it to 0; other values are left as loaded.
                    if (activateParentAccount && editChartDetailEntity != null && editChartDetailEntity.ChdInactive == 1)
                    {
                        this.EditAccountingDetail.AccountingDetail.ChdInactive = 0;
                    }
                    parameter = null;
                }
                else
                    base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Enabled only with a loaded editor whose wrapped detail reports IsDirty.
        /// </summary>
        private bool CanSave()
        {
            return _editAccountingDetail != null
                && _editAccountingDetail.AccountingDetail != null
                && ((EvraTo.Framework.Common.ViewModel.BaseViewModel)_editAccountingDetail.AccountingDetail).IsDirty;
        }

        private async void Save()
        {
            // CheckCanMarkAccountInactive runs only if the editor validates, while the wrapped
            // detail's Validate always runs, so both sets of errors can be shown at once.
            var detailsValdiate = _editAccountingDetail.Validate() && _editAccountingDetail.CheckCanMarkAccountInactive();
            var accountingDetailValidate = ((EvraTo.Framework.Common.ViewModel.BaseViewModel)_editAccountingDetail.AccountingDetail).Validate();

            if (detailsValdiate && accountingDetailValidate)
            {
                if (_editAccountingDetail.AccountingDetail.Entity != null)
                {
                    // Tran type ids are copied from the editor, then cleared again below when
                    // MgashipAccount is not true (false or null).
                    _editAccountingDetail.AccountingDetail.Entity.MGATranTypeIds = _editAccountingDetail.MGATranTypeIds;
                    // An opening/closing id is kept only while ChdMgaOpeningClosingAcc is true;
                    // otherwise a non-empty id is set to null.
                    if (_editAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingAcc != true && !string.IsNullOrEmpty(_editAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingId))
                        _editAccountingDetail.AccountingDetail.Entity.ChdMgaOpeningClosingId = null;
                    if (_editAccountingDetail.AccountingDetail.Entity.MgashipAccount != true)
                        _editAccountingDetail.AccountingDetail.Entity.MGATranTypeIds = null;
                }

                this.ReleaseCurrentCancelationToken();
                var _currentCancellationToken = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                List<string> errors = null;
                try
                {
                    errors = await VMService.DataService.AccountsServiceCoreAPI.SaveChartDetail(_editAccountingDetail.AccountingDetail.Entity, _currentCancellationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Null errors means the save was cancelled: nothing is shown and the view stays
                // open.
                if (errors != null)
                {
                    if (errors.Any())
                    {
                        // Only the first returned error is shown.
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Posting account saved successfully.", EditAccountingDetail.AccountingDetail.ChdDesc));
                        this.CloseAfterSave();
                        // The token is the parent context's ID, so only recipients registered with
                        // that token receive the saved detail.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<ChartDetailViewModel>(_editAccountingDetail.AccountingDetail, this.NavigationContext.ParentNavigationContext.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the editor and drops the save command so it is rebuilt lazily if accessed
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            if (_editAccountingDetail != null)
            {
                _editAccountingDetail.Cleanup();
                _editAccountingDetail = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
