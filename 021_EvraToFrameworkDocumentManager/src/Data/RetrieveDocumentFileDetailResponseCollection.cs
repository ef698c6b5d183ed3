/*
 * Loads the file details returned by GetDeletedFileDetails, groups them under folder view models,
 * and offers two commands on the selected files: retrieve through a location dialog, and delete
 * permanently after a confirmation. RefreshItems builds a fresh request from the stored search
 * criteria and fetches the data. FillFileFolderList then turns folders into view models that hold
 * their files, and UpdateTotalEventsCount sums the files into TotalFileCount. Each AddIsBusy is
 * paired with the OnAddIsBusyCalled callback and each RemoveIsBusy with OnRemoveIsBusyCalled, so a
 * host can mirror the busy state. Fetching only happens when a request was given to the second
 * constructor; SetSearchRequest then changes its criteria for the next refresh.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class RetrieveDocumentFileDetailResponseCollection : BaseEditableCollection<RetrieveDocumentFileDetailResponseViewModel>
    {
        #region Public Properties

        /// <summary>
        /// Counts files across all folders, not the folders themselves; it is rebuilt from scratch
        /// by UpdateTotalEventsCount.
        /// </summary>
        private int _totalFileCount;
        public int TotalFileCount
        {
            get
            {
                return _totalFileCount;
            }
            set
            {
                Set(() => TotalFileCount, ref _totalFileCount, value);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Host-assigned callbacks, each invoked only when set. OnRetriveComplete is not called
        /// here; it is passed to the retrieve dialog as RefreshAfterSave.
        /// </summary>
        public Action<string, bool> OnRetriveComplete;
        public Action OnAddIsBusyCalled;
        public Action OnRemoveIsBusyCalled;
        public Action SetIsPermanentDelete;

        /// <summary>
        /// Search criteria set only by the second constructor; while null, RefreshItems makes no
        /// service call and SetSearchRequest does nothing.
        /// </summary>
        private RetrieveDocumentFileDetailRequest _request;
        /// <summary>
        /// Files handed to the retrieve dialog; rebuilt on every Retrieve and cleaned up in
        /// Cleanup.
        /// </summary>
        private List<RetrieveDocumentFileDetailResponseViewModel> _selectedDocumentItems;

        #endregion

        #region Command

        private RelayCommand _retrieveCommand;
        private RelayCommand _permanentDeleteCommand;

        #region Public Properties

        public RelayCommand RetrieveCommand
        {
            get
            {
                // Created on first access; CanRetrieve is re-evaluated whenever RaiseCommandChange
                // calls RaiseCanExecuteChanged.
                return _retrieveCommand ?? (_retrieveCommand = new RelayCommand(Retrieve, CanRetrieve));
            }
        }

        public RelayCommand PermanentDeleteCommand
        {
            get
            {
                return _permanentDeleteCommand ?? (_permanentDeleteCommand = new RelayCommand(PermanentlyDeleteSelectedFiles, CanPermanentlyDeleteSelectedFiles));
            }
        }

        #endregion

        #endregion

        #region Constructor

        public RetrieveDocumentFileDetailResponseCollection(Common.Services.INavigationContext context) : base(context)
        {

        }

        public RetrieveDocumentFileDetailResponseCollection(Common.Services.INavigationContext context, RetrieveDocumentFileDetailRequest request) : base(context)
        {
            _request = request;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Busy state is cleared in the finally block, so it is released on success, on
        /// cancellation and on any other exception. A cancellation is swallowed and leaves
        /// responseList null. Items are not cleared here, so callers that want a clean list must
        /// clear it first, as RefreshListing does.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            List<RetrieveDocumentFileDetailResponse> responseList = null;
            AddIsBusy();
            RaiseOnAddIsBusyCalled();

            // Built anew on each refresh so the view-all-folders permission is read again every
            // time.
            var req = GetRetrieveDocumentFileDetailRequest();

            try
            {
                if (req != null)
                {
                    responseList = await VMService.DataService.DocumentManagerAPI.GetDeletedFileDetails(req, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }

            // With no data, the existing items are kept and only the file count is recalculated
            // from them.
            if (responseList != null && responseList.Any())
            {
                FillFileFolderList(responseList);
            }
            else
            {
                UpdateTotalEventsCount();
            }

        }

        #endregion


        #region Privat Method

        /// <summary>
        /// Copies the date range and file types from the stored criteria and adds the caller's
        /// view-all-folders permission from a module security key; returns null when no criteria
        /// are stored.
        /// </summary>
        private RetrieveDocumentFileDetailRequest GetRetrieveDocumentFileDetailRequest()
        {
            if (_request != null)
            {
                return new RetrieveDocumentFileDetailRequest()
                {
                    HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
                    FromDate = _request.FromDate,
                    ToDate = _request.ToDate,
                    FileTypes = _request.FileTypes
                };
            }
            return null;
        }
        /// <summary>
        /// Appends one view model per folder response (IsFolder). Its file list holds the
        /// non-folder responses with the same DmId, sorted by DmfDocRefNo and then FileName. For
        /// example, folder "A" with files of DmId "A" and refs 2 and 1 gets the list [ref 1, ref
        /// 2]. File responses whose DmId matches no folder in the list are not shown.
        /// </summary>
        public void FillFileFolderList(List<RetrieveDocumentFileDetailResponse> responseList)
        {
            if (responseList == null || !responseList.Any())
            {
                return;
            }

            AddIsBusy();
            RaiseOnAddIsBusyCalled();

            // The lambda is handed to each folder view model so it can make both commands re-check
            // their CanExecute.
            AddRange(responseList.Where(x => x.IsFolder).Select(x => new RetrieveDocumentFileDetailResponseViewModel(x, NavigationContext, () =>
            {
                RaiseCommandChange();
            }, responseList.Where(e => x.DmId == e.DmId && !e.IsFolder).OrderBy(r => r.DmfDocRefNo).ThenBy(r => r.FileName).ToList())).ToList());

            RemoveIsBusy();
            RaiseOnRemoveIsBusyCalled();
            UpdateTotalEventsCount();
        }


        private void RaiseCommandChange()
        {
            if (RetrieveCommand != null)
            {
                RetrieveCommand.RaiseCanExecuteChanged();
            }

            if (PermanentDeleteCommand != null)
            {
                PermanentDeleteCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Starts from 0 and adds each folder's file count; folders with a null or empty list add
        /// nothing. For example, folders with 3 and 2 files give 5. Every addition goes through the
        /// setter and raises a change notification.
        /// </summary>
        private void UpdateTotalEventsCount()
        {

            TotalFileCount = 0;
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x =>
                {
                    if (x.FileList != null && x.FileList.Any())
                    {
                        TotalFileCount += x.FileList.Count();
                    }

                });
            }

        }

        private void RaiseOnAddIsBusyCalled()
        {
            if (OnAddIsBusyCalled != null)
            {
                OnAddIsBusyCalled();
            }
        }

        private void RaiseOnRemoveIsBusyCalled()
        {
            if (OnRemoveIsBusyCalled != null)
            {
                OnRemoveIsBusyCalled();
            }
        }

        /// <summary>
        /// True when at least one file in any folder is selected.
        /// </summary>
        private bool CanRetrieve()
        {
            return Items != null && Items.Any(x=> x.FileList != null && x.FileList.Any(f => f.IsSelected));
        }

        /// <summary>
        /// Gathers the selected files and their DmIds from all folders, then opens the location
        /// dialog with them.
        /// </summary>
        private void Retrieve()
        {
            if (Items == null || !Items.Any())
            {
                return;
            }

            List<string> dmIds = new List<string>();


            if (Items != null)
            {

                // The previous selection is emptied and replaced, so the dialog never receives
                // files from an earlier run.
                if (_selectedDocumentItems != null)
                {
                    _selectedDocumentItems.Clear();
                    _selectedDocumentItems = null;
                }

                _selectedDocumentItems = new List<RetrieveDocumentFileDetailResponseViewModel>();
                Items.ForEach(item =>
                {
                    if (item.FileList != null && item.FileList.Any(f => f.IsSelected))
                    {
                        _selectedDocumentItems.AddRange(item.FileList.Where(x => x.IsSelected));
                        dmIds.AddRange(item.FileList.Where(x => x.IsSelected).Select(x => x.DmId).ToList());
                    }
                });
            }

           

            // DMId is passed only when every selected file shares one DmId. For example, files
            // only from "A" give "A", while files from "A" and "B" give null.
            VMService.ModuleNavigationService.DocumentManager.NavigateToSelectLocationRetrieveDocumentDialog(this.NavigationContext, new DocumentManagerParameter()
            {
                RefreshAfterSave = OnRetriveComplete,
                Items = _selectedDocumentItems,
                DMId = dmIds.Distinct().Count() == 1 ? dmIds.Distinct().FirstOrDefault() : null
            });
        }

        /// <summary>
        /// Changes the stored criteria in place; the change takes effect on the next RefreshItems.
        /// </summary>
        public void SetSearchRequest(DateTime? fromDate, DateTime? toDate, List<string> typeIds)
        {
            if (_request != null)
            {
                _request.FromDate = fromDate;
                _request.ToDate = toDate;
                _request.FileTypes = typeIds;
            }
        }

        /// <summary>
        /// Requires both the permanent-delete permission key and at least one selected file.
        /// </summary>
        private bool CanPermanentlyDeleteSelectedFiles()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "D36F0D8F-4EC9-4995-AD27-4F686422CA56").Permission && Items.Any(x => x.FileList != null && x.FileList.Any(y => y.IsSelected));
        }

        /// <summary>
        /// Deletion starts only when the confirmation closes with true. The returned task is not
        /// awaited, so the handler returns at once.
        /// </summary>
        private void PermanentlyDeleteSelectedFiles()
        {
            VMService.DialogService.Confirm(new DialogParameters()
            {
                Content = "Do you want to delete the selected files permanently?",
                Closed = x =>
                {
                    if (Equals(x, true))
                    {
                        var task = PermanentlyDeleteSelectedFilesAsync();
                    }
                }
            });
        }

        /// <summary>
        /// Sends the DmfIds of the selected files. On success it shows an info alert and reloads
        /// the list. A cancelled call leaves response null, so it shows the same error alert as a
        /// failed operation.
        /// </summary>
        private async Task PermanentlyDeleteSelectedFilesAsync()
        {
            AddIsBusy();
            RaiseOnAddIsBusyCalled();

            UpdateResponse<bool> response = null;

            var request = GetPermanentDeleteRequest();

            try
            {
                response = await VMService.DataService.DocumentManagerAPI.DocManFilesPermanentDelete(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }


            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Files deleted permanently.");
                RefreshListing();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Permanently delete files operation failed.");
            }
        }

        /// <summary>
        /// Items are cleared first because RefreshItems appends. SetIsPermanentDelete runs right
        /// after the refresh starts, not after it completes.
        /// </summary>
        private void RefreshListing()
        {
            Items.Clear();
            var task = RefreshItems(GetCurrentCancellationToken());
            if(SetIsPermanentDelete!= null)
            {
                SetIsPermanentDelete();
            }
        }

        /// <summary>
        /// Collects DmfId, the per-file id, rather than the folder-level DmId, for every selected
        /// file across all folders.
        /// </summary>
        private DocManFilesPermanentDeleteRequest GetPermanentDeleteRequest()
        {
            var request = new DocManFilesPermanentDeleteRequest();
            List<string> dmfIds = new List<string>();
            Items.ForEach(x =>
            {
                dmfIds.AddRange(x.FileList.Where(y => y.IsSelected).Select(z => z.DmfId).ToList());
            });
            request.DmfIds = dmfIds;


            return request;
        }
        #endregion

        #region Cleanup Method

        /// <summary>
        /// Detaches the host callbacks, cleans up the selected file view models, drops the commands
        /// and the criteria, and then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.OnAddIsBusyCalled != null)
            {
                this.OnAddIsBusyCalled = null;
            }

            if (this.OnRemoveIsBusyCalled != null)
            {
                this.OnRemoveIsBusyCalled = null;
            }
            if (this.SetIsPermanentDelete != null)
            {
                this.SetIsPermanentDelete = null;
            }

            if (_selectedDocumentItems != null)
            {
                if (_selectedDocumentItems.Any())
                {
                    _selectedDocumentItems.ForEach(f => f.Cleanup());
                }
                _selectedDocumentItems = null;
            }

            if (_retrieveCommand != null)
            {
                _retrieveCommand = null;
            }
            if (OnRetriveComplete != null)
            {
                OnRetriveComplete = null;
            }
            if (_request != null)
            {
                _request = null;
            }
            if (_permanentDeleteCommand != null)
            {
                _permanentDeleteCommand = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
