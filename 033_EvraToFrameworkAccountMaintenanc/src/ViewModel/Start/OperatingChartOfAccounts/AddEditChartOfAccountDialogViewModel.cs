/*
 * Backs the dialog for adding or editing an operating chart header. Refresh reads the opener's
 * parameter dictionary and loads the business stream list. It then builds a
 * ChartHeaderWrapperViewModel, either from an existing chart (edit mode, with the title changed)
 * or from a company type string (add mode). Every wrapper property change re-queries the save
 * command. SaveChartHeader validates the header and calls the accounts API; on success it clears
 * dirtiness, runs the opener's clear-search callback, broadcasts an update message and closes.
 * Both async calls share the busy counter and a replaceable cancellation token, and Cleanup drops
 * the wrapper, list, callback and command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class AddEditChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback supplied by the opener under the "ClearSearch" key; it is invoked only after a
        /// successful save.
        /// </summary>
        private System.Action resetSearchText;
        private ChartHeaderWrapperViewModel _chartHeader;
        public ChartHeaderWrapperViewModel ChartHeader
        {
            get { return _chartHeader; }
            set
            {
                Set(() => ChartHeader, ref _chartHeader, value);
                RaisePropertyChanged("ChartHeader");
            }
        }

        private List<AccountingCompanyBusinessStreamResponse> _vesselTypeList; // List to capture multiple vessel types
        public List<AccountingCompanyBusinessStreamResponse> VesselTypeList
        {
            get { return _vesselTypeList; }
            set
            {
                Set(() => VesselTypeList, ref _vesselTypeList, value);
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily, so _saveCommand stays null until first bound; its enabled state
                // comes from CanSaveChartHeader and is refreshed through RaiseCommandChanges.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveChartHeader, CanSaveChartHeader));
            }
        }

        /// <summary>
        /// The title starts as the add text; Refresh switches it to the edit text when an existing
        /// chart id is passed.
        /// </summary>
        public AddEditChartOfAccountDialogViewModel() : base("Add Operating Chart", "Add Operating Chart", null)
        {
            // Sample data only for the designer; at runtime ChartHeader stays null until Refresh.
            if (IsInDesignMode)
            {
                ChartHeader = new ChartHeaderWrapperViewModel
                {
                    ChhDesc = "Chat for Design data"
                };
            }
        }

        public override void RaiseCommandChanges()
        {
            // Null check needed because the command is only created on first access and is reset
            // to null in Cleanup.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Both "chartHeader" and "ClearSearch" keys must be present, or the indexers
                // throw; the ClearSearch value may be null.
                var parameterDictionary = parameter as Dictionary<string, object>;
                object Param = parameterDictionary["chartHeader"];
                resetSearchText = (System.Action)parameterDictionary["ClearSearch"];
                // The business stream list is awaited before the header is built, so the list is
                // in place when the wrapper appears.
                await BindVesselType();
                if (Param is ChartHeaderResponseViewModel)
                {
                    var chart = (ChartHeaderResponseViewModel)Param;
                    // A chart response with a blank id leaves ChartHeader untouched, and the
                    // dialog keeps its add title.
                    if (!string.IsNullOrWhiteSpace(chart.ChartHeaderId))
                    {
                        this.Title = "Edit Operating Chart";
                        ChartHeader = new ChartHeaderWrapperViewModel(new ChartHeader(), NavigationContext)
                        {
                            ChhId = chart.ChartHeaderId,
                            ChhDesc = chart.ChartHeaderDescription,
                            ChhDeleted = chart.ChartHeaderDeleted,
                            ChhCoyType = chart.ChhCoyType,
                            ChhCharttype = chart.ChartTypeShortCode,
                        };
                    }
                }
                else if (Param is string)
                {
                    // In add mode the string is used as both company type and company group, and
                    // the new chart starts not deleted.
                    ChartHeader = new ChartHeaderWrapperViewModel(new ChartHeader { ChhDeleted = false, ChhCoyType = (string)Param, ChhCoyGroup = (string)Param }, NavigationContext);
                }
                if (this.ChartHeader != null)
                {
                    this.ChartHeader.SetStartMarkDirty();
                    // Subscribing lets every wrapper property change re-evaluate whether saving is
                    // allowed.
                    this.ChartHeader.PropertyChanged += this.ChartHeader_PropertyChanged;
                }
            }
            // The base refresh runs even when parameter is null, in which case no header or list
            // is loaded.
            base.Refresh(parameter);
        }

        private void ChartHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task BindVesselType()
        {
            // Any earlier token is released before a fresh one is created for this load.
            this.ReleaseCurrentCancelationToken();
            CancellationToken canceltoken = this.CreateCurrentCancelationToken();
            List<AccountingCompanyBusinessStreamResponse> vesseltypelist = null;
            AddIsBusy();
            try
            {   
                vesseltypelist = await VMService.DataService.AccountsServiceCoreAPI.GetBusinessStreamList(canceltoken);
            }
            catch (OperationCanceledException)
            {
                //skip loading - operation was cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null, empty or cancelled result all leave an empty list, so bindings never receive
            // null.
            if (vesseltypelist!= null && vesseltypelist.Any())
            {
                VesselTypeList = vesseltypelist;
            }
            else
            {
                VesselTypeList = new List<AccountingCompanyBusinessStreamResponse>();
            }
        }

        public override bool CanClose()
        {
            // Closing is blocked while a load or save holds the busy state.
            return !IsBusy && base.CanClose();
        }

        private bool CanSaveChartHeader()
        {
            // Enablement depends only on the context being dirty; header validity is checked when
            // the save runs.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private async void SaveChartHeader()
        {
            if (ChartHeader != null && ChartHeader.Validate())
            {
                string result = null;
                this.ReleaseCurrentCancelationToken();
                CancellationToken Canceltoken = this.CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // RefetchAndSaveForEdit is true when the entity already has an id, so an edit
                    // is saved against the stored chart, while a new chart is simply inserted.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveChartHeader(
                        new SaveChartHeaderRequest()
                        {
                            Chart = ChartHeader.Entity,
                            RefetchAndSaveForEdit = !string.IsNullOrEmpty(ChartHeader.Entity.ChhId)
                        }, Canceltoken);
                }
                catch (OperationCanceledException)
                {
                    //skip loading - operation was cancelled
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null result means success; any other string is treated as the error text and
                // shown as-is.
                if (result == null)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.INFORMATION, string.Format("Operating Chart '{0}' saved successfully.", ChartHeader.ChhDesc));
                    ChartHeader.ClearIsDirty();

                    if (this.resetSearchText != null)
                    {
                        this.resetSearchText.Invoke();
                    }
                    // Listeners receive the saved id, description and company type as an UPDATE
                    // tagged with this context's ID.
                    Messenger.Default.Send(new EntityChangedMessage<ChartHeaderResponseViewModel>(new ChartHeaderResponseViewModel(new ChartHeaderResponse()
                    {
                        ChartHeaderId = ChartHeader.ChhId,
                        ChartHeaderDescription = ChartHeader.ChhDesc
                    }, this.NavigationContext) { ChhCoyType = ChartHeader.ChhCoyType }, ChangeTypes.UPDATE, NavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.ERROR, result);
                }
                // Runs after both the success and the error alert, so the save button reflects the
                // new dirty state.
                RaiseCommandChanges();
            }
        }

        public override void Cleanup()
        {
            if (ChartHeader != null)
            {
                ChartHeader.Cleanup();
                ChartHeader = null;
            }
            if(_vesselTypeList != null)
            {
                // The list is cleared in place, so anything still holding the same list instance
                // sees it empty.
                _vesselTypeList.Clear();
                _vesselTypeList = null;
            }
            resetSearchText = null;
            // Clearing the field means a later SaveCommand access would build a new command.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
