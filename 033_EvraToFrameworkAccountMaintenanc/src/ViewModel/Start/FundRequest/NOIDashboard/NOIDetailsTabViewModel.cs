/*
 * Shows and edits the NOI item rows of the selected fund request. Refresh rebuilds the row
 * collection, loads the rows from the finance API by FrmId, sets view mode from the status, and
 * shows or hides the document buttons. Save validates, checks regeneration on the server, then
 * sends the current rows plus the dirty removed rows; after a successful save the dirty flags are
 * cleared and Refresh runs again to reload. Cancel passes the same regeneration check and asks for
 * confirmation before discarding unsaved edits. Export writes the grid to an xlsx file and opens
 * it, and is only allowed when nothing is unsaved.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.GridView;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Collections.Generic;
using System.IO;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.Helper.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Controls;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIDetailsTabViewModel : TabItemViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {

        /// <summary>
        /// Copied from the last wrapper passed to Refresh; used for loading, saving and the
        /// regeneration check.
        /// </summary>
        private string _frdId;
        private string _frmId;
        #region Private Fields

        private string _documentId;
        private List<FundReqNOIDetails> _extraOdrDetails;
        /// <summary>
        /// Replaced with a new instance on every Refresh that carries a wrapper.
        /// </summary>
        private FRNOIItemsDetailsCollectionViewModel _extOrdCollection;

        /// <summary>
        /// True when the status is outside the editable set checked in Refresh.
        /// </summary>
        private bool _isInViewMode;
        private bool _isAddDocumentVisible;
        private bool _isDeleteDocumentVisible;

        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion

        #region Public Properties

        public string DocumentId
        {
            get { return _documentId; }
            set { Set(() => DocumentId, ref _documentId, value); }
        }

        public FRNOIItemsDetailsCollectionViewModel ExtOrdCollection
        {
            get { return _extOrdCollection; }
            set { Set(() => ExtOrdCollection, ref _extOrdCollection, value); }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public bool IsAddDocumentVisible
        {
            get { return _isAddDocumentVisible; }
            set { Set(() => IsAddDocumentVisible, ref _isAddDocumentVisible, value); }
        }
        public bool IsDeleteDocumentVisible
        {
            get { return _isDeleteDocumentVisible; }
            set { Set(() => IsDeleteDocumentVisible, ref _isDeleteDocumentVisible, value); }
        }

        /// <summary>
        /// Commands are created on first read; RaiseCommandChanges skips any that have not been
        /// created yet.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export, CanExport));
        #endregion

        #region Constructors

        public NOIDetailsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "NOI DETAILS", true, true)
        {
            // The token is prefixed with the navigation context ID, so only List<Lookup> messages
            // sent for this context reach AddDocumentA.
            Messenger.Default.Register<List<Lookup>>(this, navigationContext.ID + "NoiDocTokon", AddDocumentA);
        }

        #endregion

        #region Public Methods

        public override void Initialise()
        {
            // Re-evaluates the command states so the buttons are correct before any data has
            // loaded.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Because this is async void, base.Refresh and RaiseCommandChanges run only after the
        /// awaited load finishes, and callers do not wait for it.
        /// </summary>
        public async override void Refresh(NOIPeriodVesselDetailsWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                _frdId = parameter.FrdId;
                _frmId = parameter.FrmId;
                // The old collection is reset and its removed rows are cleaned up and dropped, so
                // deletions from a previous selection are not carried into the new request.
                if (ExtOrdCollection != null)
                {
                    ExtOrdCollection.Reset();
                    if (ExtOrdCollection.RemovedItems != null && ExtOrdCollection.RemovedItems.Any())
                    {
                        foreach (var item in ExtOrdCollection.RemovedItems)
                        {
                            item.Cleanup();
                        }
                        ExtOrdCollection.RemovedItems.Clear();
                        ExtOrdCollection.RemovedItems = null;
                    }
                    ExtOrdCollection = null;
                }
                // RaiseCommandChanges is handed to the collection as a callback, so changes to the
                // collection re-evaluate the commands.
                ExtOrdCollection = new FRNOIItemsDetailsCollectionViewModel(NavigationContext, parameter.Entity, RaiseCommandChanges);
                // Awaited before the visibility flags are set, because those flags depend on the
                // DocumentId that the load assigns.
                await GetFundReqNOIDetailssAsync(_frmId);
                // Rows are editable only for the InProgress, New and RejectedByLAHOE statuses; any
                // other status puts the tab in view mode.
                if (!(parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.InProgress) || parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.New) || parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.RejectedByLAHOE)))
                {
                    IsInViewMode = true;
                }
                else
                {
                    IsInViewMode = false;
                }

                // For example, in edit mode with no DocumentId, Add is shown and Delete is hidden;
                // once a DocumentId exists, this reverses. In view mode, both are hidden.
                IsAddDocumentVisible = !IsInViewMode && string.IsNullOrWhiteSpace(DocumentId);
                IsDeleteDocumentVisible = !IsInViewMode && !string.IsNullOrWhiteSpace(DocumentId);
            }

            base.Refresh(parameter);
            RaiseCommandChanges();
        }

        public void AddDocumentA(List<Lookup> selectedItems)
        {
        }
        private void DocumentAdded()
        {
            ClearDirtyNavigationContext();
        }

        #endregion

        #region Private Methods

        private async Task GetFundReqNOIDetailssAsync(string _frmId)
        {
            // With an empty FrmId, no call is made and the new collection stays empty.
            if (!string.IsNullOrEmpty(_frmId))
            {
                NOIItemsDetails result = null;

                AddIsBusy();
                // The previous cancellation token is released before a new one is created for this
                // call.
                ReleaseCurrentCancelationToken();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetFRNOIDashDetails(_frmId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // The finally block keeps AddIsBusy and RemoveIsBusy paired even when the call
                    // throws.
                    RemoveIsBusy();
                }
                // A cancelled call leaves result null, so no rows are added and DocumentId is not
                // changed.
                if (result != null)
                {
                    DocumentId = result.EttId;
                    _extraOdrDetails = result.NOIItems;
                    // Rows are added in VeiId order, each wrapped by GetFundReqNOIDetailsVM.
                    ExtOrdCollection.AddRange(_extraOdrDetails.OrderBy(x => x.VeiId).Select(x => GetFundReqNOIDetailsVM(x)));


                }
            }
          
        }

        private FundReqNOIDetailsViewModel GetFundReqNOIDetailsVM(FundReqNOIDetails entity)
        {
            var viewModel = new FundReqNOIDetailsViewModel(entity, NavigationContext);
            // Any property change on a row re-evaluates the commands, so Save and Export re-read
            // the context's dirty flag after each edit.
            viewModel.PropertyChanged += (object o, PropertyChangedEventArgs e) =>
            {
                RaiseCommandChanges();
            };
            return viewModel;
        }

        private bool CanSave()
        {
            // Save is enabled only while the navigation context holds unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // SaveAsync is started without being awaited, so the command returns at once.
            _ = SaveAsync();
        }
        private async Task SaveAsync()
        {
            // The server regeneration check runs only after local validation passes; a false
            // result from it blocks the save.
            bool _canSave = Validate();
            if (_canSave)
                _canSave = await CheckFrRegenValAsync(_frmId, _frdId);
            if (_canSave)
            {
                var result = false;
                var request = new ExtraordinaryItemsDetailsRequest();

                // Empty ids are sent as null rather than as empty strings.
                request.FrdId = !string.IsNullOrEmpty(_frdId) ? _frdId : null;
                request.FrmId = !string.IsNullOrEmpty(_frmId) ? _frmId : null;
                request.ExtraordinaryItems = new List<FundReqNOIDetails>(ExtOrdCollection.Select(x => x.Entity).ToList());

                if (ExtOrdCollection.RemovedItems != null && ExtOrdCollection.RemovedItems.Any())
                {
                    // Removed rows are included only when they are dirty; untouched removed rows
                    // are left out of the request.
                    request.ExtraordinaryItems.AddRange(ExtOrdCollection.RemovedItems.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
                }

                AddIsBusy();
                try
                {
                    // A cancelled call leaves result false, which leads to the failure alert.
                    result = await VMService.DataService.SSFinanceAPI.SaveExtraordinaryItemsDetails(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "NOI details saved successfully.");
                    // Listeners on "FundReqAuditLogToken" receive the current wrapper after a
                    // successful save.
                    Messenger.Default.Send(Parameter, "FundReqAuditLogToken");
                    // Only a saved change clears the dirty flag and reloads the data from the
                    // server; after a failure the unsaved edits are kept.
                    ClearDirtyNavigationContext();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "NOI details save failed.");
                }
            }
        }


        private async void Cancel()
        {
            // If the regeneration check returns false, Cancel does nothing: no confirmation is
            // shown and the edits stay.
            if (await CheckFrRegenValAsync(_frmId, _frdId))
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                    {
                        // The callback gets a nullable bool; only an explicit true discards the
                        // edits.
                        if (obj.HasValue && obj.Value)
                        {
                            ClearDirtyNavigationContext();
                        }
                    });
                }
                else
                {
                    ClearDirtyNavigationContext();
                }
            }
        }
        /// <summary>
        /// The context flag is cleared first and then the tab's own flag, after which
        /// RefreshCurrent reloads, so the server data replaces any local edits.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            ClearIsDirty();
            RefreshCurrent();
        }

        public void RefreshCurrent()
        {
            Refresh(Parameter);
        }


        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanExport(VGridView gridView)
        {
            // Export is allowed only when there are no unsaved changes, so the file matches the
            // saved data.
            return NavigationContext != null && !NavigationContext.IsDirty;
        }
        private async void Export(VGridView gridView)
        {
            // Skipped while a load or save is busy, or before any collection exists.
            if (ExtOrdCollection != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "NOI Details Report";
            // For example, fleet F and vessel C/V give "NOI Details", a line break, then "Fleet
            // Name : F   Vessel : C - V"; a null Parameter leaves those parts empty.
            var header = string.Format("NOI Details" + Environment.NewLine + "Fleet Name : " + (Parameter != null ? Parameter.FleetName : string.Empty) + "   Vessel : " + (Parameter != null ? Parameter.CoyId : string.Empty) + " - " + (Parameter != null ? Parameter.VesselName : string.Empty), new object[0]);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.IO.Stream byteStream = new MemoryStream();
            Workbook dataToExport = ExportGridHelper.CreateWorkbook(dataGrid, header, true, false);
            formatProvider.Export(dataToExport, byteStream);
            // The stream is rewound after writing so that the download service reads the workbook
            // from its first byte.
            byteStream.Seek(0L, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = byteStream;
            // The file name is the fixed report name followed by the first extension the xlsx
            // provider supports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First<string>();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // The success alert is shown and the file is opened only when the download service
            // returns a path; Process.Start opens it with the associated application.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data Exported successfully.");
                Process.Start(path);

            }
        }

        /// <summary>
        /// Returns false when either id is empty or the call is cancelled; otherwise it returns the
        /// server's answer. The parameters shadow the fields of the same names.
        /// </summary>
        private async Task<bool> CheckFrRegenValAsync(string _frmId, string _frdId)
        {
            if (!string.IsNullOrEmpty(_frmId) && !string.IsNullOrEmpty(_frdId))
            {
                var result = false;
                var request = new FrRegenValidationRequest()
                {
                    FrdId = _frdId,
                    FrmId = _frmId
                };
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.CheckFRIsRegeneratedValidation(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                return result;
            }
            return false;
        }
        #endregion

        #region IDisposable Methods

        public override void Cleanup()
        {
            // Removes the messenger registration so that the messenger no longer calls back into
            // this tab.
            Messenger.Default.Unregister<List<Lookup>>(this, ID + "NoiDocTokon", AddDocumentA);

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_extOrdCollection != null)
            {
                // The collection is cleaned up before the reference is dropped, so its rows
                // release their own resources.
                _extOrdCollection.Cleanup();
                _extOrdCollection = null;
            }
            if (_extraOdrDetails != null)
            {
                _extraOdrDetails = null;
            }
            if (_exportCommand != null)
            {
                _exportCommand = null;
            }

            base.Cleanup();
        }
        #endregion

    }
}
