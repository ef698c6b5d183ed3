/*
 * A view model for a dialog that adds several charter or project entries for one vessel in a
 * single save. RefreshAsync reads the vessel id from a parameter dictionary and loads five things
 * in parallel: UTC zones, account company info, the current user, the vessel header and the
 * onboard crew count. It then builds the entry collection from those results. Any property change
 * on the collection re-evaluates SaveCommand, which is enabled only while the navigation context
 * is dirty. Saving posts every entry, copies the returned ChtIds back onto the rows and uploads
 * their attachments before closing. Each loader brackets its work with AddIsBusy and RemoveIsBusy
 * calls, and CanClose refuses while the dialog is busy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using CharterCruiseDetail = EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddCharter
{
    public class AddProjectCharterBulkEntryViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by GetVesselManagementSummary and handed to the collection view model; it stays
        /// null if that load is cancelled.
        /// </summary>
        AccountCompanyInfo companyInfo;
        private string _parentId;
        private string _vesselId;
        private User _currentUserDetails;
        /// <summary>
        /// Stays null until SetOnboardCrewCountOfVesselAsync completes, and remains null if that
        /// call is cancelled.
        /// </summary>
        int? _crewCount;

        private List<Lookup> _uTCList;
        public List<Lookup> UTCList
        {
            get => _uTCList; set => Set(() => UTCList, ref _uTCList, value);
        }

        private List<Lookup> _typeList;
        public List<Lookup> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);
        }

        private ProjectCharterCruiseCollectionViewModel _charterCruiseDetails;
        public ProjectCharterCruiseCollectionViewModel CharterCruiseDetails
        {
            get => _charterCruiseDetails;
            set => Set(() => CharterCruiseDetails, ref _charterCruiseDetails, value);
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<CharterCruiseDetailViewModel> _openAttachmentsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<CharterCruiseDetailViewModel> OpenAttachmentsCommand
        {
            // Created on first access. CanOpenAttachments returns true, so the command is enabled
            // for every row.
            get { return _openAttachmentsCommand ?? (_openAttachmentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<CharterCruiseDetailViewModel>(OpenAttachments, CanOpenAttachments)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access. RaiseCommandChanges refreshes its enabled state through
            // CanSave.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public AddProjectCharterBulkEntryViewModel() : base("Add Charter/Project", "Add Charter/Project", null)
        {
        }

        public override bool CanClose()
        {
            // Keeps the dialog open while any load, save or upload is still running.
            return !IsBusy;
        }

        public async override Task RefreshAsync(object parameter)
        {
            // If the parameter is not a dictionary, nothing is loaded.
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // VesselId is converted with ToString, so any value type is accepted. ParentId
                // uses an as-cast, so a value that is not a string becomes null.
                _vesselId = param.ContainsKey("VesselId") ? param["VesselId"].ToString() : null;
                _parentId = param.ContainsKey("ParentId") ? param["ParentId"] as string : null;

                // Only two charter types are offered: time charter out and time charter in.
                TypeList = new List<Lookup>
                {
                   new Lookup(){ Identifier = EnumsHelper.GetKeyValue(VoyageCharterType.TimeCharterOut),
                   Description = EnumsHelper.GetDescription(VoyageCharterType.TimeCharterOut)},
                   new Lookup(){ Identifier = EnumsHelper.GetKeyValue(VoyageCharterType.TimeCharterIn),
                   Description = EnumsHelper.GetDescription(VoyageCharterType.TimeCharterIn)}
                };

                var token = GetCurrentCancellationToken();

                // If no vessel id is given, CharterCruiseDetails stays null and Save does nothing.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {

                    // The five loads run concurrently. The collection is built only after all of
                    // them finish, because it needs the UTC list, the crew count and the company
                    // info they produce.
                    await Task.WhenAll(GetUTCDropDown(token),
                        GetVesselManagementSummary(token),
                        SetCurrentUserAsync(token),
                        GetVesselHeaderDetail(),
                        SetOnboardCrewCountOfVesselAsync(_vesselId, token));

                    // If a load was cancelled, the matching argument arrives here as null.
                    CharterCruiseDetails = new ProjectCharterCruiseCollectionViewModel(NavigationContext, _uTCList, _vesselId, _crewCount, companyInfo);

                    // Every change on the collection re-evaluates SaveCommand. Cleanup removes
                    // this handler.
                    CharterCruiseDetails.PropertyChanged += CharterCruiseDetailPropertyChanged;

                }

            }
        }

        public override void RaiseCommandChanges()
        {
            // The null check avoids creating the command only to raise its change notification.
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        #region FilesUpload
        private bool CanOpenAttachments(CharterCruiseDetailViewModel detail)
        {
            return true;
        }

        private void OpenAttachments(CharterCruiseDetailViewModel detail)
        {
            // SourceId is set only when the row already has attachments. Until the row is saved,
            // its ChtId may not yet exist.
            var furtherModuleParameters = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "SourceId", detail.Items != null && detail.Items.Any() ?  detail.ChtId : null  },
                { "AttachmentParameters", GetAttachmentParameters(detail.ChtId) },
                { "Attachments", detail.Items }
            };

            VMService.ModuleNavigationService.Common.NavigateViewAttachmentsDialog(NavigationContext, furtherModuleParameters);

        }

        private Framework.Common.ModuleNavigation.Common.AttachmentParameters GetAttachmentParameters(string ChtId)
        {
            // Attachments are tagged as charter hire documents of the Ship sub module and are not
            // saved as final here.
            return new Framework.Common.ModuleNavigation.Common.AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.Ship,
                Category = DocumentCategory.CharterHire,
                SourceId = ChtId,
                EtxId = "GLAS00000074"
            };
        }

        private async Task GetUTCDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Assigning through the property notifies the UI. If the call is cancelled, the
                // previous list is kept.
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task UploadAttachments()
        {
            AddIsBusy();
            try
            {
                // A row qualifies only when it has at least one attachment that is not marked
                // deleted.
                if (CharterCruiseDetails != null && CharterCruiseDetails.Any(i => i.Items != null && i.Items.Any(j => !j.IsDeleted)))
                {
                    foreach (var i in CharterCruiseDetails.Where(i => i.Items != null && i.Items.Any(j => !j.IsDeleted)).ToList())
                    {
                        // Rows upload one at a time. Each row's ChtId was copied from the save
                        // response in SaveCharterCruiseAsync.
                        await i.Items.UploadAttachments(_vesselId, i.ChtId, DocumentCategory.CharterHire);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();

            }
            // Only cancellation is caught above, so the dialog also closes after a cancelled
            // upload. Any other exception leaves the method before this call.
            ClosingActions();
        }

        private void ClosingActions()
        {
            // Busy state is reset first so that CanClose, which returns !IsBusy, reports true as
            // the dialog closes.
            ClearIsBusy();
            CloseAfterSave();
        }
        #endregion

        private async Task GetVesselManagementSummary(CancellationToken token)
        {
            companyInfo = null;
            AddIsBusy();
            try
            {

                companyInfo = await VMService.DataService.VesselServiceCoreAPI.GetVesselAccForCharter(_vesselId, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reacts to any property name, not only to dirty-state changes.
        /// </summary>
        private void CharterCruiseDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        
        private bool CanSave()
        {
            // For example, a freshly opened dialog whose context is not yet dirty keeps Save
            // disabled.
            return NavigationContext != null && NavigationContext.IsDirty;


        }

        private void Save()
        {
            // With an empty collection, clicking Save does nothing.
            if (CharterCruiseDetails != null && CharterCruiseDetails.Any())
            {
                var charterDetails = CharterCruiseDetails.Select(x => x.Entity).ToList();
                // The save runs without being awaited, so this command handler returns
                // immediately.
                _ = SaveCharterCruiseAsync(charterDetails);
            }
        }

        private async Task SaveCharterCruiseAsync(List<CharterCruiseDetail> charterDetails)
        {
            UpdateResponse<List<CharterCruiseDetail>> response = null;
            // A fresh cancellation token is created for this save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.SaveProjectCharterCruiseDetails(charterDetails, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // If the save was cancelled or returned no results, no message is shown and the dialog
            // stays open.
            if (response != null && response.Result != null && response.Result.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Project details added successfully.");
                List<DocumentDetailViewModel> docsToSave = new List<DocumentDetailViewModel>();
                if (CharterCruiseDetails != null && CharterCruiseDetails.Any(i => i.Items != null && i.Items.Any(j => !j.IsDeleted)))
                {
                    CharterCruiseDetails.Where(i => i.Items != null && i.Items.Any(j => !j.IsDeleted)).ToList().ForEach(i =>
                    {
                        // Returned entities are matched to rows by UniqueIdentifier. For example,
                        // a row whose identifier is X takes the ChtId of the result with
                        // identifier X. A row with no match keeps its attachments un-uploaded.
                        var charterCruiseDetail = response.Result.FirstOrDefault(r => r.UniqueIdentifier == i.UniqueIdentifier);
                        if (charterCruiseDetail != null)
                        {
                            // The attachment collection's SourceId and the row's ChtId both need
                            // the new id before UploadAttachments runs.
                            i.Items.Parameters.SourceId = charterCruiseDetail.ChtId;
                            i.ChtId = charterCruiseDetail.ChtId;
                            docsToSave.AddRange(i.Items);
                        }
                    });
                }

                // docsToSave only chooses between uploading and closing directly.
                // UploadAttachments filters the rows again on its own.
                if (docsToSave != null && docsToSave.Any())
                {
                    _ = UploadAttachments();
                }
                else
                {
                    ClosingActions();
                }
            }

        }

        private async Task GetVesselHeaderDetail()
        {
            // On a repeated refresh, the existing header view model is reused and only its vessel
            // id is updated.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();

        }
        private async Task SetCurrentUserAsync(CancellationToken token)
        {
            _currentUserDetails = null;
            AddIsBusy();
            try
            {

                _currentUserDetails = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetOnboardCrewCountOfVesselAsync(string vesselId, CancellationToken token)
        {
            // Reset first so that a cancelled call cannot leave a count from an earlier refresh.
            _crewCount = null;
            AddIsBusy();
            try
            {
                _crewCount = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewCountOfVessel(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }


        public override void Cleanup()
        {

            if (CharterCruiseDetails != null)
            {
                // The handler is detached before cleanup so the disposed collection no longer
                // triggers RaiseCommandChanges.
                CharterCruiseDetails.PropertyChanged -= CharterCruiseDetailPropertyChanged;
                CharterCruiseDetails.Cleanup();
                CharterCruiseDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            // Clearing the field means SaveCommand is created again if it is accessed after
            // cleanup.
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
