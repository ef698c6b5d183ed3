/*
 * Drives the dialog for adding, viewing or editing a shore power connected/disconnected event on a
 * port call. RefreshAsync copies ids from the navigation parameter and retitles the dialog when an
 * event id is present. It then loads the vessel header and either fetches the saved event or
 * builds a blank one dated from the port call header. Last, it attaches a document list keyed by
 * the event id. Save checks the detail and documents, posts the entity, and when the server
 * returns an event id it uploads attachments, broadcasts a port call event message and closes.
 * Detail and Items both call back into RaiseCommandChanges, so the save button re-evaluates as
 * either changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class AddEditShorePowerEventViewModel : BaseNavigationViewModel
    {
        #region Variable

        private string _vesselId;
        private string _posId;
        /// <summary>
        /// Event id: when empty the dialog is in add mode, which selects the blank-detail branch in
        /// GetShorePowerEventDetails and keeps the constructor's Add title. Save overwrites it with
        /// the id the server returns.
        /// </summary>
        private string _psfId;
        /// <summary>
        /// Copied into a new event's request and sent back in the PortCallEventEntityResult message
        /// after saving.
        /// </summary>
        private string _ppfId;
        private VoyageListParameter _param;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isViewMode;
        /// <summary>
        /// Set only in ExtractParameters, always as the inverse of IsViewMode.
        /// </summary>
        private bool _canEditView;
        private ShorePowerDetailRequestViewModel _detail;
        private DocumentDetailCollectionViewModel _items;
        private PortCallHeaderDetailViewModel _headerDates;

        #endregion

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        public ShorePowerDetailRequestViewModel Detail
        {
            get { return _detail; }
            set
            {
                Set(() => Detail, ref _detail, value);
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public PortCallHeaderDetailViewModel HeaderDates
        {
            get { return _headerDates; }
            set
            {
                Set(() => HeaderDates, ref _headerDates, value);
            }
        }

        #endregion
        #region Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first binding, and CanSave gates it. RaiseCommandChanges asks the
            // command to re-query CanSave after edits.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Base title is the add wording. SetTitle replaces it only for an existing event.
        /// </summary>
        public AddEditShorePowerEventViewModel() : base("Add Shore Power Connected/Disconnected", "Add Shore Power Connected/Disconnected")
        {

        }

        #endregion

        #region Method
        /// <summary>
        /// Order matters: the ids must be extracted before the header and detail loads read them,
        /// and InitialiseItems runs last because it keys the document list on _psfId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();
            await GetVesselHeaderDetail();
            await GetShorePowerEventDetails();
            InitialiseItems();
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if nothing has bound to SaveCommand. Checking the
            // field avoids creating it just to raise a change.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves every id and flag untouched, so the later steps run
            // with whatever values the fields already hold.
            if (parameter is VoyageListParameter parameter1)
            {
                VoyageListParameter param = parameter as VoyageListParameter;
                if (param != null)
                {
                    _vesselId = param.VesselId;
                    _posId = param.PosId;
                    _psfId = param.PsfId;
                    _ppfId = param.PpfId;
                    IsViewMode = param.IsViewMode;
                    CanEditView = !IsViewMode;
                    // Wraps the header dates passed by the caller. Its EventDateForValidation and
                    // FaopDate later seed the detail.
                    HeaderDates = new PortCallHeaderDetailViewModel(param.HeaderDates, NavigationContext);
                }
            }
        }

        private void SetTitle()
        {
            // Example: _psfId "X" with IsViewMode true gives the View title, and false gives the
            // Edit title. An empty _psfId keeps the Add title.
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                Title = IsViewMode ? "View Shore Power Connected/Disconnected" : "Edit Shore Power Connected/Disconnected";
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes; only its vessel
            // id is updated before reloading.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetShorePowerEventDetails()
        {
            if (!string.IsNullOrWhiteSpace(_psfId))
            {
                ShorePowerDetailRequest response = null;
                ShorePowerDetailRequest request = new ShorePowerDetailRequest()
                {
                    PsfId = _psfId,
                    PosId = _posId,
                    VesselId = _vesselId,
                };

                AddIsBusy();
                // A cancelled request is swallowed, leaving response null, so Detail keeps its
                // previous value, which is null on a first load.
                try
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetShorePowerEventDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    Detail = new ShorePowerDetailRequestViewModel(response, NavigationContext);
                }
            }
            else
            {
                // New event: no PsfId is set, so the saved entity is created fresh under the given
                // PosId, VesselId and PpfId.
                Detail = new ShorePowerDetailRequestViewModel(new ShorePowerDetailRequest()
                {
                    PosId = _posId,
                    VesselId = _vesselId,
                    PpfId = _ppfId
                }, NavigationContext);

                // Start date falls back from the header's validation date to today's date at
                // midnight with its kind set to Unspecified.
                Detail.StartDate = _headerDates?.EventDateForValidation ?? DateTime.SpecifyKind(System.DateTime.Now.Date, DateTimeKind.Unspecified);
            }

            // Shared by both branches; skipped only when a fetch returned nothing and no earlier
            // Detail exists.
            if (Detail != null)
            {
                Detail.FaopValidationMessage = _param != null ? _param.FaopValidationMessage : "current";
                Detail.FaopOrMaxDate = HeaderDates?.FaopDate;
                // Lets edits inside Detail re-query SaveCommand through this view model.
                Detail.OnRaiseCommandChanges = RaiseCommandChanges;
                Detail.SetStartMarkDirty();
            }
        }

        private void InitialiseItems()
        {
            // Built once, so the change handler is subscribed once and matches the single
            // unsubscribe in Cleanup. SourceId captures _psfId as it is at this moment.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = _psfId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.PortCalls,
                    Category = DocumentCategory.ShorePowerConnectedDisconnectedEventDocument,
                    EtxId = "GLAS00000234"
                });

                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            // Reloads the document list on every refresh, including when the collection is reused.
            Items.Refresh();
        }

        private bool CanSave()
        {
            // Save is enabled when this view model or its navigation context is dirty. A null
            // context counts as not dirty.
            return IsDirty || (NavigationContext?.IsDirty ?? false);
        }

        private void Save()
        {
            // The incomplete flag is set on Detail only after validation passes and before the
            // entity is sent.
            if (Validate())
            {
                if (Detail != null)
                {
                    Detail.SetIsIncompleteFlag();
                }

                SaveAsync();
            }
        }

        /// <summary>
        /// Returns false when Detail is null or fails its own checks. With an end date set, at
        /// least one non-deleted document is required: for example, two documents both marked
        /// deleted raise the alert and return false. Without an end date it returns true with no
        /// documents.
        /// </summary>
        private bool Validate()
        {
            if (Detail != null && Detail.Validate())
            {
                if (Detail.EndDate != null && Detail.EndDate != null)
                {
                    if (Items != null && Items.Any(x => !x.IsDeleted) && Items.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Atleast one document is required.");
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private async Task SaveAsync()
        {
            UpdateResponse<ShorePowerDetailRequest> response = null;
            AddIsBusy();
            try
            {
                // Sends the underlying entity of Detail, not the view model.
                response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveShorePowerEventDetails(Detail.Entity, GetCurrentCancellationToken());
            } 
            catch (OperationCanceledException)
            {

            } 
            finally
            {
                RemoveIsBusy();
            }

            // Attachments are uploaded, and the dialog closed, only when the server returns an
            // event id and a vessel id is known. The new id replaces _psfId so documents attach to
            // the saved event.
            if (response != null && response.Result != null && !string.IsNullOrWhiteSpace(response.Result.PsfId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                _psfId = response.Result.PsfId;
                await UploadAttachments();
            }
            // Runs independently of the upload branch above: any saved event still lacking an end
            // date triggers this reminder.
            if (response != null && response.Result != null && !response.Result.EndDate.HasValue)
            {
                VMService.DialogService.Alert("Once you disconnect Shore Power, Please add \"To Date\",\"End Meter Reading\" and \"Attachment\" in Shore Power Connected/Disconnected Event.");
            }
        }

        /// <summary>
        /// Closes the dialog once the upload finishes, or immediately when the list or either id is
        /// missing.
        /// </summary>
        private async Task UploadAttachments()
        {
            AddIsBusy();
            if (Items != null && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
            {
                await Items.UploadAttachments(_vesselId, _psfId, DocumentCategory.ShorePowerConnectedDisconnectedEventDocument);
            }

            RemoveIsBusy();
            ClosingActions();
        }

        private void ClosingActions()
        {
            ClearIsDirty();
            // Broadcast under the "PortCallEventCreatedOrUpdated" token so other port call views
            // can react. The flag is computed from _psfId as it stands after the save.
            Messenger.Default.Send<PortCallEventEntityResult>(new PortCallEventEntityResult(_ppfId, string.IsNullOrWhiteSpace(_psfId), false, false), "PortCallEventCreatedOrUpdated");
            CloseAfterSave();
        }

        /// <summary>
        /// Items are marked clean before disposal, and the change handler is detached so the
        /// collection stops calling back into this view model.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_items != null)
            {
                if (_items != null && _items.Any())
                {
                    _items.ToList().ForEach(item => item.ClearIsDirty());
                }

                _items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }

            if (_detail != null)
            {
                _detail.Cleanup();
                _detail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
