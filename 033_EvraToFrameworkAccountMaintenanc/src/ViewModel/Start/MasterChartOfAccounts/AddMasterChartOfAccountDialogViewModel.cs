/*
 * Backs the dialog that adds or edits a master chart header. Refresh builds a new header view
 * model and copies in a MasterChartPreviewViewModel's fields when one is passed, which turns on
 * edit mode. It also puts Add or Edit in front of the title. Any header property change re-checks
 * the save command, which stays enabled only while the navigation context is dirty. Saving
 * validates the header and calls SaveMasterChart. On success it alerts the user, broadcasts an Add
 * or Edit EntityChangedMessage and closes the dialog; a returned error message is shown instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class AddMasterChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Constructors
        public AddMasterChartOfAccountDialogViewModel() : base("Master Chart Of Account", "Master Chart Of Account")
        {
            // At design time there is no navigation context, so a sample header is shown in place
            // of the Refresh-built one.
            if (this.IsInDesignMode)
            {
                this.ChartHeader = new ChartMasterHeaderMainViewModel()
                {
                    ChartDescription = "Chart for Design data",
                    IsDeleted = false
                };
            }
        }

        #endregion

        #region Properties

        private ChartMasterHeaderMainViewModel _chartHeader;
        public ChartMasterHeaderMainViewModel ChartHeader
        {
            get { return this._chartHeader; }
            set
            {
                Set(() => this.ChartHeader, ref this._chartHeader, value);
            }
        }

        private List<AccountUsedBy> _mappingTypeList;
        public List<AccountUsedBy> MappingTypeList
        {
            get { return this._mappingTypeList; }
            set
            {
                Set(() => this.MappingTypeList, ref this._mappingTypeList, value);
            }
        }

        private List<VesselTypeAttribute> _vesselTypeList;
        public List<VesselTypeAttribute> VesselTypeList
        {
            get { return this._vesselTypeList; }
            set
            {
                Set(() => this.VesselTypeList, ref this._vesselTypeList, value);
            }
        }

        private bool _isVesselTypeEnabled;
        public bool IsVesselTypeEnabled
        {
            get { return this._isVesselTypeEnabled; }
            set
            {
                Set(() => this.IsVesselTypeEnabled, ref this._isVesselTypeEnabled, value);
            }
        }

        private bool _isInEditMode;
        public bool IsInEditMode
        {
            get { return this._isInEditMode; }
            set
            {
                Set(() => this.IsInEditMode, ref this._isInEditMode, value);
            }
        }

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // The command is created on first access; Cleanup nulls it, so a later access builds a
            // new one.
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.SaveMasterChartHeader, this.CanSaveMasterChartHeader)); }
        }
        #endregion

        #region Override Methods

        protected override void Refresh(object parameter)
        {
            // EnableVesselType is handed to the header as a callback, so the header can switch
            // vessel type input on or off.
            this.ChartHeader = new ChartMasterHeaderMainViewModel(NavigationContext, new ChartMasterHeaderMain { IsDeleted = false }, this.EnableVesselType);
            this.ChartHeader.PropertyChanged += MasterChartHeader_PropertyChanged;

            // This writes the backing field directly, so no change notification is raised here;
            // the later property sets below do notify.
            this._isVesselTypeEnabled = false;

            var masterChart = parameter as MasterChartPreviewViewModel;

            // Only a MasterChartPreviewViewModel counts as an edit parameter; null or any other
            // object leaves the dialog in add mode.
            if (masterChart != null)
            {
                this.IsInEditMode = true;
                this.ChartHeader.CmhId = masterChart.ChartHeaderId;
                this.ChartHeader.ChartDescription = masterChart.ChartDescription;
                this.ChartHeader.AccountingCompanyType = masterChart.CoyType;
                this.ChartHeader.ChartType = masterChart.ChartType;
                this.ChartHeader.IsDeleted = masterChart.ChartDeleted;
                // The current title gets a prefix, so a base title of "Master Chart Of Account"
                // becomes "Edit Master Chart Of Account".
                this.Title = $"Edit {this.Title}";

                // Edit mode was set true just above, so this always disables vessel type while
                // editing.
                this.IsVesselTypeEnabled = !this.IsInEditMode;
            }
            else
            {
                this.Title = $"Add {this.Title}";
            }
            // Both lists are rebuilt on each Refresh with fixed entries: two mapping types and
            // three vessel types.
            MappingTypeList = new List<AccountUsedBy>()
            {
                AccountUsedBy.AccountsPayable,
                AccountUsedBy.FinanceReportOutput
            };
            VesselTypeList = new List<VesselTypeAttribute>
            {
                VesselTypeAttribute.Balancing,
                VesselTypeAttribute.CBA,
                VesselTypeAttribute.SharedServices
            };

            // Setting the fields on the header does not raise ChartHeader itself, so it is raised
            // again here for bindings to re-read the copied values.
            this.RaisePropertyChanged(() => this.ChartHeader);
            // This is called only after the edit values and lists are in place.
            this.ChartHeader.SetStartMarkDirty();
            base.Refresh(parameter);
        }

        private void EnableVesselType(bool isEnable)
        {
            this.IsVesselTypeEnabled = isEnable;
            // Disabling also clears any chosen vessel chart type, then re-raises ChartHeader so
            // the cleared value reaches the view.
            if (!isEnable)
            {
                this.ChartHeader.VesselChartType = null;
                this.RaisePropertyChanged(() => this.ChartHeader);
            }
        }

        void MasterChartHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every header property change re-evaluates whether Save may run.
            this.RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // Null-conditional because the command may not have been created yet, or may have been
            // dropped by Cleanup.
            this._saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanSaveMasterChartHeader()
        {
            // Save stays disabled until the navigation context reports unsaved changes, and always
            // without a context.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private async void SaveMasterChartHeader()
        {
            // Nothing happens unless the header and its entity exist and pass validation.
            if (this.ChartHeader != null && this.ChartHeader.Entity != null && this.ChartHeader.Validate())
            {
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.Accounts.MasterChartAccountResponse> result = null;
                this.ReleaseCurrentCancelationToken();
                // The previous token is released first, and the token fetched here is passed to
                // the service call.
                var token = this.GetCurrentCancellationToken();
                // The busy marker is removed in finally, so it is cleared whether the call
                // completes, is cancelled or throws.
                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveMasterChart(this.ChartHeader.Entity, token);
                }
                catch (System.OperationCanceledException)
                {
                    // Do nothing for cancel operation
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled call leaves result null, so no alert, message or close follows.
                if (result != null && result.Result != null)
                {
                    // A save counts as successful only when an id comes back with no error
                    // message. An empty id with no error shows nothing and keeps the dialog open.
                    if (!String.IsNullOrEmpty(result.Result.CmhId) && String.IsNullOrEmpty(result.Result.ErrorMessage))
                    {
                        // An empty CmhId means the header came from add mode. This and the preview
                        // are taken before CleanupChartHeader, which nulls the header.
                        var isNewChart = String.IsNullOrWhiteSpace(this.ChartHeader.CmhId);
                        var newSavedEntityModel = new EvraTo.DataServices.Shared.Contracts.Accounts.MasterChartPreview
                        {
                            ChartHeaderId = result.Result.CmhId,
                            ChartDescription = this.ChartHeader.ChartDescription,
                            CoyType = this.ChartHeader.AccountingCompanyType,
                            ChartDeleted = this.ChartHeader.IsDeleted ?? false,
                            ChartType = this.ChartHeader.ChartType
                        };

                        // After this the header is gone, so everything below uses only the preview
                        // built above.
                        this.CleanupChartHeader();
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Master Chart saved successfully.");
                        // The header's CmhId is empty for a new chart and set only in edit mode,
                        // which picks Add or Edit; the preview carries the returned CmhId.
                        if (isNewChart)
                        {
                            //New Added
                            Messenger.Default.Send(new EntityChangedMessage<MasterChartPreviewViewModel>(new MasterChartPreviewViewModel(newSavedEntityModel, this.NavigationContext), ChangeTypes.Add, this.NavigationContext.ID));
                        }
                        else
                        {
                            //Edited
                            Messenger.Default.Send(new EntityChangedMessage<MasterChartPreviewViewModel>(new MasterChartPreviewViewModel(newSavedEntityModel, this.NavigationContext), ChangeTypes.Edit, this.NavigationContext.ID));
                        }
                        this.CloseAfterSave();
                    }
                    else if (!String.IsNullOrEmpty(result.Result.ErrorMessage))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, result.Result.ErrorMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Releases the header and drops the save command before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this.CleanupChartHeader();
            this._saveCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Safe to call twice: the second call finds the field null and does nothing. Using the
        /// field avoids a change notification.
        /// </summary>
        private void CleanupChartHeader()
        {
            if (this._chartHeader != null)
            {
                this._chartHeader.Cleanup();
                this._chartHeader = null;
            }
        }
        #endregion
    }
}
