/*
 * Drives a screen for adding, editing or viewing one spare part of a company. RefreshAsync reads
 * the company, component and spare ids and a view flag from a parameter dictionary and sets the
 * title. If there is no spare id it opens a find-part view. It then loads the company name, spare
 * detail, component, statistics and allowed file extensions in parallel, and only after that
 * builds the tabs. The spare being edited lives in SharedObject, which every tab receives as its
 * Parameter, and changes to it or to the tabs re-evaluate the Save and Cancel commands. Save
 * validates, asks the server for duplicates, and either opens a duplicate view or trims blank rows
 * and saves SharedObject; its SaveExecuted event then broadcasts the spare id, uploads the image
 * and attachments, clears dirty state and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    /// <summary>
    /// Members used here without being declared, such as NavigationContext, VMService,
    /// AddIsBusy/RemoveIsBusy, GetCurrentCancellationToken, ClearIsDirty and CloseAfterSave, come
    /// from the base type.
    /// </summary>
    public class AddEditEntitySparesViewModel : BaseNavigationViewModel
    {
        #region "Private Values..."

        /// <summary>
        /// The three ids are set only when their key is present in the RefreshAsync parameter, so a
        /// missing key keeps whatever value an earlier refresh left.
        /// </summary>
        private string _coyId;
        private string _componentId;
        private string _sparePartId;
        /// <summary>
        /// The tab fields are filled only by InitialiseTabItems and are kept so that Cleanup can
        /// release each one; the history and log tab fields stay null in add mode.
        /// </summary>
        private EntitySparesGeneralTabViewModel _generalTab;
        private EntitySparesAttachmentTabViewModel _attachment;
        private EntityPartPurchaseHistoryTabViewModel _purchaseHistory;
        private EntitySalesOrderHistoryTabViewModel _salesOrderHistoryTab;
        /// <summary>
        /// Set by GetCoyNameAsync and handed to the general tab; it stays null when there is no
        /// company id or the lookup was cancelled.
        /// </summary>
        private AccCompanyDetail _company;
        /// <summary>
        /// Holds the last RefreshAsync parameter so that Cancel can reload the screen with the same
        /// inputs.
        /// </summary>
        private Dictionary<string, object> _param;
        private EntityPartAuditLogTabViewModel _logs;
        private ENTInventorySparepartDetailsViewModel _sharedObject;
        private TabCollectionViewModel _items;
        private string _coyName;
        private bool _isView;
        /// <summary>
        /// Filled by CheckDulicateSpareDetail; SaveSpareAsync opens the duplicate view instead of
        /// saving whenever this list is non-empty.
        /// </summary>
        private List<DuplicateEntitySpareDetailResponseViewModel> _duplicateSpareDetail;
        private bool _isAdditionalDetailsVisible;
        private EntitySpareStatistic _entitySpareStatistic;
        /// <summary>
        /// Exists only while an image upload is running: CreateProgess creates it and
        /// CleanupProgess drops it.
        /// </summary>
        private ProgressIndicator _progress;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Stays null until GetAllowedExtension completes; if the list is null or has no entry
        /// matching the image's extension, SaveEntitySpareImage uploads nothing.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        #endregion

        #region "Public Values..."

        public ENTInventorySparepartDetailsViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Gets or sets name of the selected company.
        /// </summary>
        /// <value>The name of the Coy.</value>
        public string CoyName
        {
            get { return _coyName; }
            set { Set(()=>CoyName,ref _coyName,value); }
        }

        /// <summary>
        /// Get Or Set True For View Mode
        /// </summary>
        public bool IsView
        {
            get { return _isView; }
            set { Set(() => IsView, ref _isView, value); }
        }

        /// <summary>
        /// Gets or sets the duplicate spare detail.
        /// </summary>
        public List<DuplicateEntitySpareDetailResponseViewModel> DuplicateSpareDetail
        {
            get { return _duplicateSpareDetail; }
            set { Set(() => DuplicateSpareDetail, ref _duplicateSpareDetail, value); }
        }

        /// <summary>
        /// <see langword="true"/> to show additional Details; Otherwise,
        /// <see langword="false"/>.
        /// </summary>
        public bool IsAdditionalDetailsVisible
        {
            get { return _isAdditionalDetailsVisible; }
            set { Set(() => IsAdditionalDetailsVisible, ref _isAdditionalDetailsVisible, value); }
        }

        /// <summary>
        /// Gets or sets value of entity spare statistic.
        /// </summary>
        public EntitySpareStatistic EntitySpareStatistic
        {
            get { return _entitySpareStatistic; }
            set { Set(() => EntitySpareStatistic, ref _entitySpareStatistic, value); }
        }

        /// <summary>
        /// The setter assigns the field directly and raises no change notification.
        /// </summary>
        public ProgressIndicator ProgressBar
        {
            get { return _progress; }
            set
            {
                _progress = value;
            }
        }

        /// <summary>
        /// Both commands are created on first access, and RaiseCommandChanges only notifies the
        /// ones that already exist.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region "Constructor..."

        /// <summary>
        /// In the designer, sample values give the view something to bind to; at runtime nothing is
        /// loaded until RefreshAsync runs.
        /// </summary>
        public AddEditEntitySparesViewModel() : base("Parts", "Parts", new ResourceIcon("PartsGeometry"))
        {
            if (IsInDesignMode)
            {
                SharedObject = new ENTInventorySparepartDetailsViewModel();
                CoyName = "Sample Company";
            }
        }

        #endregion

        #region "Private Method..."

        /// <summary>
        /// _company is cleared first so a failed or cancelled lookup cannot leave the previous
        /// company in place. A cancellation is swallowed, which leaves CoyName unchanged.
        /// </summary>
        private async Task GetCoyNameAsync(CancellationToken token)
        {
            _company = null;

            AddIsBusy();

            try
            {
                // A blank company id skips the service call and leaves _company null.
                if (!string.IsNullOrWhiteSpace(_coyId))
                {
                    _company = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_coyId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_company != null)
            {
                // The value from CoyCmpName wins when it is non-empty. Example: CoyCmpName "" and
                // CoyName "Alpha" give "Alpha".
                CoyName = string.IsNullOrEmpty(_company.CoyCmpName) ? _company.CoyName : _company.CoyCmpName;
            }
        }

        /// <summary>
        /// A new SharedObject replaces the old one on every load. When the spare is not found, or
        /// the id is blank, an empty one is built for add mode.
        /// </summary>
        private async Task GetSparePartDetailAsync(CancellationToken token)
        {
            ENTInventorySparepartDetails part = null;
            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_sparePartId))
                {
                    part = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartDetailsByEpiId(_sparePartId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (part != null)
            {
                SharedObject = new ENTInventorySparepartDetailsViewModel(part, NavigationContext, false);
            }
            else
            {
                SharedObject = new ENTInventorySparepartDetailsViewModel(NavigationContext, false);
            }

            // The company id comes from the navigation parameter, not from the loaded spare.
            SharedObject.CoyId = _coyId;

            // Any property change on the spare re-evaluates CanSave and CanCancel. The handler is
            // anonymous, so it cannot be detached later.
            SharedObject.PropertyChanged += (sender, eventArgs) =>
            {
                RaiseCommandChanges();
            };

            SharedObject.SetStartMarkDirty();

            // Saving itself happens inside SharedObject.Save; this view model only reacts to its
            // SaveExecuted event.
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
        }

        /// <summary>
        /// Sends the spare's EpiId on the default messenger under SparesToken for any listener. It
        /// then starts the document uploads without awaiting them, so the handler returns before
        /// they finish.
        /// </summary>
        void SharedObject_SaveExecuted(object sender, EventArgs<bool> e)
        {
            Messenger.Default.Send(SharedObject.EpiId, Constant.SparesToken);
            SaveDocuments();
        }

        /// <summary>
        /// The image and the attachments upload concurrently, and an exception from either shows
        /// one alert. Dirty flags are cleared and the view closes whether or not the uploads
        /// succeeded.
        /// </summary>
        private async Task SaveDocuments()
        {
            var token = GetCurrentCancellationToken();

            try
            {
                await Task.WhenAll(SaveEntitySpareImage(token), SaveAttachments());
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Could not save document.");
            }

            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Runs only when a file name is set and the image is not yet uploaded. With no matching
        /// allowed extension it skips the upload silently, with no alert. Example:
        /// "C:\img\Pump.JPG" gives ".JPG", which is lowercased to ".jpg" and compared with each
        /// DetExtension lowercased.
        /// </summary>
        private async Task SaveEntitySpareImage(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(SharedObject.FileName) && !SharedObject.IsImageUploaded)
            {
                ApiCloudDocumentUploadResponse documentUploadResponse = new ApiCloudDocumentUploadResponse();
                // The progress indicator is created before the upload and removed in the finally
                // block below, even when the upload is cancelled.
                CreateProgess();

                CloudEntityExtensionDetail extDetail = null;
                // The Any check reads the extension through FileInfo and FirstOrDefault uses
                // Path.GetExtension; both return the dotted extension of the file name.
                if (_cloudEntityExtensionDetails != null &&
                _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(System.IO.Path.GetFileName(SharedObject.FileName)).Extension.ToLower()))
                {
                    extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == System.IO.Path.GetExtension(System.IO.Path.GetFileName(SharedObject.FileName)).ToLower());
                }

                if (extDetail != null)
                {
                    try
                    {
                        // EtxId is the same fixed id that GetAllowedExtension queries, so the list
                        // of allowed extensions matches this upload.
                        CloudFileRequestNew request = new CloudFileRequestNew()
                        {
                            CoyId = _coyId,
                            EtxId = "GLAS00000166",
                            EttId = SharedObject.EttId
                        };
                        documentUploadResponse = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(request, SharedObject.EpiId, SharedObject.FileName, Path.GetFileName(SharedObject.FileName), false, extDetail, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        CleanupProgess();
                    }
                    // A null response, or one whose OperationSuccess is false, shows the failure
                    // alert.
                    if (documentUploadResponse != null && documentUploadResponse.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.OK, "Document saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.OK, "Could not save document.");
                    }
                }
            }
        }

        /// <summary>
        /// Loads the permitted extensions for the fixed id used by the image upload. A cancellation
        /// skips the assignment and keeps the previous list, which is null on the first load.
        /// </summary>
        private async Task GetAllowedExtension(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000166", null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Tabs are matched on their exact runtime type, so subclasses of the attachment tab are
        /// ignored. Uploading needs SharedObject to have an EpiId, which is why it runs only after
        /// the save. Every AddIsBusy is paired with a RemoveIsBusy in a finally block, so the busy
        /// count stays balanced even on failure.
        /// </summary>
        private async Task SaveAttachments()
        {
            AddIsBusy();
            try
            {
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (item.GetType() == typeof(EntitySparesAttachmentTabViewModel))
                    {
                        var items = (EntitySparesAttachmentTabViewModel)item;
                        if (items != null && items.Items != null && items.Items.Any() &&
                            SharedObject != null && !String.IsNullOrWhiteSpace(SharedObject.EpiId))
                        {
                            AddIsBusy();
                            try
                            {
                                await items.Items.UploadAttachments(null, SharedObject.EpiId, DocumentCategory.InventorySpare);
                            }
                            catch (OperationCanceledException) { }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                }
            }
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The general and attachment tabs are always built, and view mode disables the unit and
        /// critical inputs. Items is replaced on each call, so the tabs reflect the SharedObject
        /// and _company loaded just before.
        /// </summary>
        private void InitialiseTabItems(bool isEdit)
        {
            _generalTab = new EntitySparesGeneralTabViewModel(NavigationContext, _company, IsView)
            {
                Parameter = SharedObject,
                IsUnitEnabled = !IsView,
                IsCriticalEnabled = !IsView,
                ValueChanged = RaiseCommandChanges
            };

            _attachment = new EntitySparesAttachmentTabViewModel(NavigationContext) { Parameter = SharedObject, IsInViewMode = IsView, ValueChanged = RaiseCommandChanges };
            Items = new TabCollectionViewModel(NavigationContext, true, _generalTab, _attachment);

            // Example: viewing an existing spare passes isEdit false, but IsView is true, so it
            // still gets the purchase, sales-order and log tabs. Adding a spare gets only the
            // first two tabs.
            if (isEdit || IsView)
            {
                _logs = new EntityPartAuditLogTabViewModel(NavigationContext) { Parameter = SharedObject };
                _purchaseHistory = new EntityPartPurchaseHistoryTabViewModel(NavigationContext) { Parameter = SharedObject };
                _salesOrderHistoryTab = new EntitySalesOrderHistoryTabViewModel(NavigationContext) { Parameter = SharedObject };
                Items.Add(_purchaseHistory);
                Items.Add(_salesOrderHistoryTab);
                Items.Add(_logs);
            }
        }

        /// <summary>
        /// Dirty flags are cleared before reloading so the reload starts clean. RefreshAsync is not
        /// awaited, and with a blank spare id it opens the find-part view again.
        /// </summary>
        private void Cancel()
        {
            AddIsBusy();
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();

            RefreshAsync(_param);
        }

        /// <summary>
        /// Cancel and Save share the same rule: they are enabled when either the spare or the
        /// navigation context is dirty, and disabled when both are null or clean.
        /// </summary>
        public bool CanCancel()
        {
            return (SharedObject != null && SharedObject.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Nothing is sent unless Validate passes. SaveSpareAsync then runs without being awaited
        /// by the command.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                var token = GetCurrentCancellationToken();
                SaveSpareAsync(token);
            }
        }

        private bool CanSave()
        {
            return (SharedObject != null && SharedObject.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Runs only in add mode with a component id. MappedComponents is replaced by a list
        /// holding just that component. The check reads SharedObject as it stands when the call
        /// completes, and if it or its Entity is null then, the component is dropped.
        /// </summary>
        private async Task GetComponentDetailAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_componentId) && string.IsNullOrWhiteSpace(_sparePartId))
            {
                EntityMappedComponentDetail component = null;
                AddIsBusy();

                try
                {
                    component = await VMService.DataService.PurchasingDataserviceAPI.GetEntityComponentDetailsByEppId(_componentId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (component != null)
                {
                    if (SharedObject != null && SharedObject.Entity != null)
                    {
                        SharedObject.Entity.MappedComponents = new List<EntityMappedComponentDetail>();
                        SharedObject.Entity.MappedComponents.Add(component);
                    }
                }
            }
        }

        /// <summary>
        /// Needs a non-null SharedObject. The company, spare id, part name and maker reference are
        /// sent to the server, and each match is wrapped in a view model.
        /// </summary>
        private async Task CheckDulicateSpareDetail(CancellationToken token)
        {
            List<DuplicateEntitySpareDetailResponse> response = null;

            AddIsBusy();

            DuplicateEntitySpareDetailRequest request = new DuplicateEntitySpareDetailRequest()
            {
                CoyId = _coyId,
                EpiId = SharedObject.EpiId,
                PartName = SharedObject.PartName,
                MakerReferenceNumber = SharedObject.MakerReferenceNumber
            };

            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetDuplicateEntitySpareDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty, null or cancelled response sets DuplicateSpareDetail to null, which lets
            // the save go ahead.
            if (response != null && response.Any())
            {
                DuplicateSpareDetail = response
                      .Select(x => new DuplicateEntitySpareDetailResponseViewModel(x, this.NavigationContext))
                      .ToList();
            }
            else
            {
                DuplicateSpareDetail = null;
            }
        }

        /// <summary>
        /// When duplicates exist, only the duplicate view opens and nothing is saved. Otherwise
        /// blank rows are trimmed and SharedObject.Save runs, which fires SaveExecuted.
        /// </summary>
        private async Task SaveSpareAsync(CancellationToken token)
        {
            await CheckDulicateSpareDetail(token);

            if (DuplicateSpareDetail != null && DuplicateSpareDetail.Any())
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityDuplicateSpareDetailsView(NavigationContext, DuplicateSpareDetail);
            }
            else
            {
                UpdateSpareDetails();
                await SharedObject.Save();
            }
        }

        /// <summary>
        /// Needs SharedObject.Entity to be non-null. Mapped components without an EpeId and
        /// locations without an EilId are removed. Example: components [A with EpeId "E1", B with
        /// EpeId ""] become [A]. Each general tab then gets SetSave.
        /// </summary>
        private void UpdateSpareDetails()
        {
            if (SharedObject.Entity.MappedComponents != null && SharedObject.Entity.MappedComponents.Any())
            {
                SharedObject.Entity.MappedComponents.RemoveAll(x => string.IsNullOrWhiteSpace(x.EpeId));
            }

            if (SharedObject.Entity.Locations != null && SharedObject.Entity.Locations.Any())
            {
                SharedObject.Entity.Locations.RemoveAll(x => string.IsNullOrWhiteSpace(x.EilId));
            }

            foreach (var item in Items)
            {
                if (item != null && item.GetType() == typeof(EntitySparesGeneralTabViewModel))
                {
                    ((EntitySparesGeneralTabViewModel)item).SetSave();
                }
            }
        }

        /// <summary>
        /// Needs both the company id and the spare id; otherwise, or when cancelled,
        /// EntitySpareStatistic keeps its previous value.
        /// </summary>
        private async Task GetEntitySpareStatisticsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_sparePartId))
            {
                AddIsBusy();

                try
                {
                    EntitySpareStatistic = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySpareStatisitcs(new GetEntitySpareStatisitcsRequest()
                    {
                        CoyId = _coyId,
                        EpiId = _sparePartId
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Creates an indicator only when none exists, and subscribes so that its completion
        /// removes it again through CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (ProgressBar == null)
            {
                ProgressBar = new ProgressIndicator();
                ProgressBar.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #endregion

        #region "Virtual Methods..."

        /// <summary>
        /// Async Method For Refresh
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // When the parameter is not a dictionary, the ids, IsView and Title all keep their
            // previous values. Convert.ToBoolean takes a bool or a "True"/"False" string and
            // throws on other strings.
            _param = parameter as Dictionary<string, object>;

            if (_param != null)
            {
                if (_param.Keys.Contains("CoyId"))
                {
                    _coyId = Convert.ToString(_param["CoyId"]);
                }

                if (_param.Keys.Contains("ComponentId"))
                {
                    _componentId = Convert.ToString(_param["ComponentId"]);
                }

                if (_param.Keys.Contains("SelectedSpareIdKey"))
                {
                    _sparePartId = Convert.ToString(_param["SelectedSpareIdKey"]);
                }

                if (_param.Keys.Contains("IsView"))
                {
                    IsView = Convert.ToBoolean(_param["IsView"]);
                }

                // Example: IsView false with a spare id gives "Edit Part"; with a blank spare id
                // it gives "Add Part".
                if (IsView)
                {
                    Title = "View Part";
                }
                else
                {
                    Title = string.IsNullOrWhiteSpace(_sparePartId) ? "Add Part" : "Edit Part";
                }
            }

            IsAdditionalDetailsVisible = true;

            // In add mode, additional details are hidden and the find-part view opens. The loads
            // below still run and produce an empty SharedObject.
            if (string.IsNullOrWhiteSpace(_sparePartId))
            {
                IsAdditionalDetailsVisible = false;
                VMService.ModuleNavigationService.Purchasing.NavigateEntityFindSparePart(NavigationContext, _coyId, _componentId);
            }

            var token = GetCurrentCancellationToken();

            // All five loads share one token and each swallows its own cancellation. The tabs are
            // built only after all of them finish, so they see the loaded SharedObject and
            // _company.
            await Task.WhenAll(GetCoyNameAsync(token), GetSparePartDetailAsync(token), GetComponentDetailAsync(token), GetEntitySpareStatisticsAsync(token), GetAllowedExtension(token));

            InitialiseTabItems(!string.IsNullOrWhiteSpace(_sparePartId) && !IsView);
        }

        /// <summary>
        /// Commands that have not been created yet are skipped; the base type's handling runs last.
        /// </summary>
        public override void RaiseCommandChanges()
        {

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Items must already be built by RefreshAsync. The loop validates only the first tab that
        /// is a general or attachment tab, then stops. Because &amp;&amp; short-circuits,
        /// SharedObject.Validate is not called once a tab fails.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            foreach (var item in Items)
            {
                if (item != null && item.GetType() == typeof(EntitySparesGeneralTabViewModel))
                {
                    isValid = isValid && ((EntitySparesGeneralTabViewModel)item).Validate();
                    break;
                }
                else if (item != null && item.GetType() == typeof(EntitySparesAttachmentTabViewModel))
                {
                    isValid = isValid && ((EntitySparesAttachmentTabViewModel)item).Validate();
                    break;
                }
            }

            isValid = isValid && SharedObject.Validate();

            return isValid;
        }

        /// <summary>
        /// Unsubscribes before dropping the indicator, so it holds no reference back to this view
        /// model.
        /// </summary>
        private void CleanupProgess()
        {
            if (ProgressBar != null)
            {
                ProgressBar.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                ProgressBar = null;
            }
        }

        /// <summary>
        /// Releases the progress indicator, the spare, the tab collection and each tab, and clears
        /// the cached data. Resetting the command fields means the next access creates fresh
        /// commands. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            CleanupProgess();

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_generalTab != null)
            {
                _generalTab.Cleanup();
                _generalTab = null;
            }

            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }

            if (_purchaseHistory != null)
            {
                _purchaseHistory.Cleanup();
                _purchaseHistory = null;
            }

            if (_salesOrderHistoryTab != null)
            {
                _salesOrderHistoryTab.Cleanup();
                _salesOrderHistoryTab = null;
            }

            if (_logs != null)
            {
                _logs.Cleanup();
                _logs = null;
            }

            if(_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _company = null;
            _param = null;
            _saveCommand = null;
            _cancelCommand = null;
            EntitySpareStatistic = null;
            base.Cleanup();
        }

        #endregion

    }
}
