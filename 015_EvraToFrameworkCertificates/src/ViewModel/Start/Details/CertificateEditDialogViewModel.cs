/*
 * Drives an edit dialog for one vessel certificate. Refresh reads the vessel, certificate, parent
 * and last-updated values from a parameter dictionary, works out whether the edit window has
 * passed, and starts loading the certificate. Loading wraps the fetched entity in a details view
 * model, builds the attached document collection and the edit, change-log and audit-log tabs, and
 * remembers the original issue and expiry dates. Save validates the documents and details, may ask
 * for confirmation when dates change, and saves the details. The details' SaveExecuted event then
 * uploads documents, clears dirty flags, notifies the parent by message and closes; when only
 * documents changed, that upload path is entered directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// Design mode fills in sample data in the constructor; at run time all state comes from
    /// Refresh and the asynchronous load it starts.
    /// </summary>
    public class CertificateEditDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private DateTime? _lastUpdatedDate;
        private string _vesselName;
        private string _vesselId;
        private string _certificateId;
        /// <summary>
        /// Used as the messenger token when notifying the parent after a save, so only recipients
        /// registered with that token receive the empty-string message.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Kept after Refresh so InitialiseItems can pass the same values on to the tab collection.
        /// </summary>
        private Dictionary<string, object> _issueCertificateParameter;
        private RelayCommand _saveCommand;
        private SpecialisedObservableCollection<CertificateType> _certificateTypes;
        /// <summary>
        /// Only set in design mode; the property has no setter, so at run time it stays false.
        /// </summary>
        private bool _isMaintainerModified;
        private bool _isExpiryDateMandatory;
        private int _maxCertificateEditDays;
        private bool _isEditExpired;
        /// <summary>
        /// Starts true; the tab view models report their selection through OnSelectedTabChanges.
        /// </summary>
        private bool _isCertificateEditTab = true;
        private VescertificateDetailsViewModel _vesselCertificateDetails;
        private DateTime? _selectableStartdate;
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// Dates as loaded, after any derived expiry is filled in, compared in
        /// ShowWarningOnDateChange against the edited values.
        /// </summary>
        private DateTime? _oldIssueDate;
        private DateTime? _oldExpiryDate;
        /// <summary>
        /// True when the last update lies more than MaxCertificateEditDays days from today in
        /// either direction; unlike IsEditExpired it ignores the vessel-view and negative-limit
        /// checks.
        /// </summary>
        private bool _checkExpiry;
        private TabCollectionViewModel _certificateTabCollection;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<CertificateType> CertificateTypes
        {
            get
            {
                return _certificateTypes;
            }

            set
            {
                Set(() => CertificateTypes, ref _certificateTypes, value);
            }
        }
        public bool IsMaintainerModified
        {
            get
            {
                return _isMaintainerModified;
            }
        }
        public bool IsExpiryDateMandatory
        {
            get { return _isExpiryDateMandatory; }
            set
            {
                Set(() => IsExpiryDateMandatory, ref _isExpiryDateMandatory, value);
            }
        }
        public int MaxCertificateEditDays
        {
            get
            {
                return _maxCertificateEditDays;
            }

            set
            {
                Set(() => MaxCertificateEditDays, ref _maxCertificateEditDays, value);
            }
        }
        public bool IsEditExpired
        {
            get
            {
                return _isEditExpired;
            }

            set
            {
                Set(() => IsEditExpired, ref _isEditExpired, value);
            }
        }
        public VescertificateDetailsViewModel VesselCertificateDetails
        {
            get
            {
                return _vesselCertificateDetails;
            }

            set
            {
                Set(() => VesselCertificateDetails, ref _vesselCertificateDetails, value);
            }
        }

        /// <summary>
        /// Earliest date offered for later date pickers: one day after the issue date, or null when
        /// there is no issue date.
        /// </summary>
        public DateTime? SelectableStartdate
        {
            get
            {
                return _selectableStartdate;
            }

            set
            {
                Set(() => SelectableStartdate, ref _selectableStartdate, value);
            }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public TabCollectionViewModel CertificateTabCollection
        {
            get
            {
                return _certificateTabCollection;
            }

            set
            {
                Set(() => CertificateTabCollection, ref _certificateTabCollection, value);
            }
        }

        public bool IsCertificateEditTab
        {
            get { return _isCertificateEditTab; }

            set
            {
                Set(() => IsCertificateEditTab, ref _isCertificateEditTab, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily; CanSave is only re-queried when RaiseCommandChanges fires, which
                // happens on detail property changes, document collection changes and after each
                // save attempt.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor & Destructor
        public CertificateEditDialogViewModel()
            : base("Edit Certificate", "Edit Certificate", null)
        {
            // Only enum values whose key value is non-blank are offered.
            CertificateTypes = new SpecialisedObservableCollection<CertificateType>(EnumsHelper.GetValues<CertificateType>().Where(x => !string.IsNullOrWhiteSpace(x.GetKeyValue())));
            if (IsInDesignMode)
            {
                _isMaintainerModified = true;
                RaisePropertyChanged(() => IsMaintainerModified);
                HookContext(NavigationContext.DesignContext());
                MaxCertificateEditDays = 7;
                IsEditExpired = true;
                VesselCertificateDetails = new VescertificateDetailsViewModel(new VescertificateDetails()
                {
                    Vescertificate = new VescertificateDetails()
                    {
                        ScrCode = "3.1.1",
                        ScrCertificate = "Annual Surveys",
                        ScrCertificateAnnotation = "Annotation"
                    },
                    ScrIssueDate = DateTime.Now,
                    ScrExpiryDate = DateTime.Now.AddMonths(12),
                    ScrCode = "3.1",
                    ScrCertificate = "International Load Line Certificate",
                    ScrWindowBeforeExpiry = 6,
                    ScrWindowAfterExpiry = 3,
                    ScrCertificateAnnotation = "Annual",
                    ScrValidity = 12,
                    ScrNotes = "Test notes for edit certificate",
                    ScrIssuedBy = "MPA SINGAPORE",
                    Vescertmaster = new VescertmasterDetails()
                    {
                        CrtType = "Renewal"
                    }
                }, NavigationContext);

                var portLookup = new PortLookupWrapper(new PortDetail() { PortIdentifier = "GLAS000001", PortName = "Singapore", CountryCode = "SGP" });
                VesselCertificateDetails.PortLookupLocation = new PortLookupControlViewModel(NavigationContext.DesignContext(), portLookup, null, null);
                VesselCertificateDetails.SelectedPort = portLookup;
                Items = new DocumentDetailCollectionViewModel();
            }
        }
        #endregion

        #region Method Implementation Override
        /// <summary>
        /// The dialog cannot be closed while a load or save holds the busy count, nor before the
        /// certificate details have loaded, including when a cancelled load left them null.
        /// </summary>
        public override bool CanClose()
        {
            return VesselCertificateDetails != null && !IsBusy;
        }

        protected override void Refresh(object parameter)
        {
            // A parameter of any other type leaves the previous identifiers in place; when it is a
            // dictionary, all five keys must be present, since the indexer throws on a missing key
            // and the casts throw on a wrong type.
            _issueCertificateParameter = parameter as Dictionary<string, object>;
            if (_issueCertificateParameter != null)
            {
                _vesselId = (string)_issueCertificateParameter["VesselId"];
                _certificateId = (string)_issueCertificateParameter["CertificateId"];
                _vesselName = (string)_issueCertificateParameter["VesselName"];
                _parentId = (string)_issueCertificateParameter["ParentId"];
                _lastUpdatedDate = (DateTime?)_issueCertificateParameter["LastUpdatedKey"];
                Title = "Edit Certificate";
            }
            MaxCertificateEditDays = VMService.ModuleService.GlobalSettings.MaxCertificateEditDays;
            // Example: last updated ten days ago with a limit of 7 gives |−10| = 10 > 7, so the
            // check is true; the absolute value means a date ten days ahead counts the same.
            _checkExpiry = (_lastUpdatedDate.HasValue && Math.Abs((_lastUpdatedDate.Value.Date - DateTime.Now.Date).Days) > MaxCertificateEditDays);

            // A negative limit turns the expiry off, and outside the vessel view editing is never
            // marked expired.
            if (MaxCertificateEditDays < 0 || !IsVesselView)
            {
                IsEditExpired = false;
            }
            else
            {
                IsEditExpired = (_lastUpdatedDate.HasValue && Math.Abs((_lastUpdatedDate.Value.Date - DateTime.Now.Date).Days) > MaxCertificateEditDays);
            }
            // Loading is not awaited, so Refresh returns while the certificate is still being
            // fetched.
            Task task = GetCertificateDetails();

        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether this instance [can save] the specified parameter.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can save] the specified parameter; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Saving is enabled when the details are dirty or any document is new or dirty; with
            // no details loaded it is disabled.
            return (VesselCertificateDetails != null && (VesselCertificateDetails.IsDirty || (Items != null && Items.Any(x => x.IsNew || x.IsDirty))));
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // Runs asynchronously without awaiting, so the command returns at once.
            Task task = SaveVesselCertificate();
        }

        /// <summary>
        /// Saves the vessel certificate.
        /// </summary>
        /// <returns></returns>
        private async Task SaveVesselCertificate()
        {
            // Tracks only the document check; the details have their own Validate call below.
            bool validate = true;
            if (Items != null && Items.Any())
            {
                // Every document needs a non-blank title.
                if (Items.Any(x => string.IsNullOrWhiteSpace(x.Title)))
                {
                    validate = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Enter mandatory details.");
                }
            }
            // Details and documents take separate routes: dirty details are saved first and the
            // documents follow from SaveExecuted; otherwise documents are uploaded straight away.
            if (VesselCertificateDetails != null && VesselCertificateDetails.IsDirty)
            {
                if (VesselCertificateDetails != null && VesselCertificateDetails.ScrExpiryDate.HasValue)
                {
                    // Expiry moves to the last second of its day, so the certificate stays valid
                    // through its expiry date; any time part already on the value is discarded.
                    VesselCertificateDetails.ScrExpiryDate = new DateTime(VesselCertificateDetails.ScrExpiryDate.Value.Year, VesselCertificateDetails.ScrExpiryDate.Value.Month, VesselCertificateDetails.ScrExpiryDate.Value.Day, 23, 59, 59);
                }
                // The non-short-circuit & makes Validate run even when the document check already
                // failed, so detail errors are reported alongside the document alert.
                if (VesselCertificateDetails.Validate() & validate)
                {
                    if (validate)
                    {
                        // Confirmation is only asked for outside the vessel view when the edit
                        // window has passed and a date changed; otherwise the save goes ahead
                        // directly.
                        if (ShowWarningOnDateChange())
                        {
                            DialogParameters confirmDialogParameters = new DialogParameters()
                            {
                                Content = "Note: If you want to change the Issue Date or Expiry Date for a certificate, you can use the Renew functionality instead of Edit.\nAre you sure you want to continue with the Edit?",
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Closed = new Action<bool?>(async (userResult) =>
                                {
                                    // The callback runs after the dialog closes; only an explicit
                                    // Yes saves, while No or a null result leaves the edit
                                    // pending.
                                    if (userResult == true)
                                    {
                                        AddIsBusy();
                                        try
                                        {
                                            // Any exception from the save is caught, so the
                                            // finally block always releases the busy count.
                                            await VesselCertificateDetails.Save();
                                        }
                                        catch (OperationCanceledException) { }
                                        catch (Exception)
                                        {
                                        }
                                        finally
                                        {
                                            RemoveIsBusy();
                                        }
                                    }
                                })
                            };
                            VMService.DialogService.Confirm(confirmDialogParameters);
                        }
                        else
                        {
                            AddIsBusy();
                            try
                            {
                                // Same save as the confirmed path, without asking first.
                                await VesselCertificateDetails.Save();
                            }
                            catch (OperationCanceledException) { }
                            catch (Exception)
                            {
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                }
            }
            else if (validate)
            {
                // Reached when the details are not dirty, so any new or dirty documents are
                // uploaded against the existing log entry.
                Task task = SaveCertificateDocuments(VesselCertificateDetails);
            }
            // Runs once the first await yields or the method completes, so the Save command's
            // enabled state is re-evaluated.
            RaiseCommandChanges();
        }

        private bool ShowWarningOnDateChange()
        {
            // Example: in a non-vessel view with the last update beyond the limit, moving the
            // issue date to another day returns true; changing only its time of day returns false
            // because dates are compared by their Date part.
            if (!IsVesselView && _checkExpiry)
            {
                DateTime? newIssueDate = VesselCertificateDetails.ScrIssueDate;
                DateTime? newExpiryDate = VesselCertificateDetails.ScrExpiryDate;
                // A date added or removed also counts as a change, since HasValue then differs.
                if (_oldIssueDate.HasValue != newIssueDate.HasValue || (_oldIssueDate.HasValue && newIssueDate.HasValue && _oldIssueDate.Value.Date != newIssueDate.Value.Date))
                {
                    return true;
                }
                if (_oldExpiryDate.HasValue != newExpiryDate.HasValue || (_oldExpiryDate.HasValue && newExpiryDate.HasValue && _oldExpiryDate.Value.Date != newExpiryDate.Value.Date))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles the SaveExecuted event of the CertificateViewModel control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs{bool}"/> instance containing the event data.</param>
        private void VesselCertificateDetails_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Documents are only uploaded when the details save reports success in Data.
            if (sender != null && eventArgs != null && eventArgs.Data)
            {
                Task task = SaveCertificateDocuments(sender);
            }
        }

        private async Task SaveCertificateDocuments(object sender)
        {
            // sender must be a VescertificateDetailsViewModel; the direct call from
            // SaveVesselCertificate passes VesselCertificateDetails.
            VescertificateDetails vesselCertificate = ((VescertificateDetailsViewModel)sender).Entity;
            if (Items != null && Items.Any() && vesselCertificate != null && vesselCertificate.VesselCertificateLogs != null && vesselCertificate.VesselCertificateLogs.Any())
            {
                // Attachments go against the first log entry of the certificate, the same id used
                // as SourceId when the documents were loaded.
                string vesselCertificateLogId = vesselCertificate.VesselCertificateLogs.FirstOrDefault().SlgId;
                if (!string.IsNullOrWhiteSpace(vesselCertificateLogId))
                {
                    AddIsBusy();
                    try
                    {
                        // Uploads the collection under the vessel and log id in the certificate
                        // file category.
                        await Items.UploadAttachments(_vesselId, vesselCertificateLogId, DocumentCategory.FileCertificates, null);
                    }
                    catch (OperationCanceledException)
                    {
                        //DoNothing
                    }
                    finally
                    {
                        ClearIsBusy();
                    }
                }
            }
            // From here the dialog finishes whether or not there were documents to upload: busy
            // state is cleared, dirty flags are reset, the parent is told through the messenger
            // token and the dialog closes.
            ClearIsBusy();
            ClearAllDirty();
            Messenger.Default.Send(string.Empty, _parentId);
            CloseAfterSave();
        }

        /// <summary>
        /// Clears the dirty status of all child ViewModels' instances.
        /// </summary>
        private void ClearAllDirty()
        {
            // Both child view models keep their own dirty flags; each must be reset or CanSave
            // would still report pending changes.
            if (VesselCertificateDetails != null)
            {
                VesselCertificateDetails.ClearIsDirty();
            }
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(x => x.ClearIsDirty());
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is only told to re-query once it has been created through SaveCommand.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetCertificateDetails()
        {
            AddIsBusy();
            // The token lets the fetch be cancelled; a cancelled fetch leaves vesselCertificate
            // null and the dialog without details.
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            VescertificateDetails vesselCertificate = null;
            try
            {
                vesselCertificate = await VMService.DataService.SSCertificateManagerAPI.GetVesselCertificateForEdit(_certificateId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //DoNothing
            }

            if (vesselCertificate != null)
            {
                //Calculate dynamically if not found in DB.
                if (vesselCertificate.ScrValidity.HasValue && vesselCertificate.ScrIssueDate.HasValue && !vesselCertificate.ScrExpiryDate.HasValue)
                {
                    // Example: with validity 12 and no stored expiry, an issue on the first of a
                    // month yields the last day of the previous month one year later: add 12
                    // months, then step one day back.
                    vesselCertificate.ScrExpiryDate = vesselCertificate.ScrIssueDate.Value.AddMonths(vesselCertificate.ScrValidity.Value).AddDays(-1);
                }
                // Stored after the derived expiry is filled in, so a derived date is not itself
                // seen as a change.
                _oldIssueDate = vesselCertificate.ScrIssueDate;
                _oldExpiryDate = vesselCertificate.ScrExpiryDate;
                VesselCertificateDetails = new VescertificateDetailsViewModel(NavigationContext, vesselCertificate, true, false);
                VesselCertificateDetails.PropertyChanged += VesselCertificateDetails_PropertyChanged;
                VesselCertificateDetails.SaveExecuted += VesselCertificateDetails_SaveExecuted;
                // Copied after construction, so the details see the expiry state Refresh computed
                // before the load started.
                VesselCertificateDetails.IsEditExpired = IsEditExpired;
                VesselCertificateDetails.SetStartMarkDirty();
                // Null when there are no logs; the document collection then has no source id.
                string vesselCertificateLogId = vesselCertificate.VesselCertificateLogs != null && vesselCertificate.VesselCertificateLogs.Any() ? vesselCertificate.VesselCertificateLogs.FirstOrDefault().SlgId : null;
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = vesselCertificateLogId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.All,
                    Category = DocumentCategory.FileCertificates,
                    IsAuditLog = true,
                    EtxId = "GLAS00000079"
                });
                // Adding or removing a document re-evaluates the Save command.
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
                Items.Refresh();
                // Expiry is required unless the certificate is perpetual or editing has expired.
                IsExpiryDateMandatory = (!VesselCertificateDetails.IsCertificatePerpetual && !IsEditExpired);
                if (VesselCertificateDetails.ScrIssueDate.HasValue)
                {
                    // One day after the issue date, matching what the property-change handler sets
                    // later.
                    SelectableStartdate = VesselCertificateDetails.ScrIssueDate.Value.AddDays(1);
                }
                // Tabs are built last because the edit tab receives the details and documents
                // created above.
                InitialiseItems();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the CertificateViewModel control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void VesselCertificateDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Recomputed on every property change of the details, so it tracks
            // IsCertificatePerpetual whichever property moves it.
            IsExpiryDateMandatory = VesselCertificateDetails != null && !VesselCertificateDetails.IsCertificatePerpetual && !IsEditExpired;
            if (eventArgs.PropertyName == VescertificateFields.ScrIssueDate.Name)
            {
                // Only an issue date change moves the selectable start: one day after it, or null
                // when the issue date is cleared.
                SelectableStartdate = VesselCertificateDetails != null && VesselCertificateDetails.ScrIssueDate.HasValue ? VesselCertificateDetails.ScrIssueDate.Value.AddDays(1) : default(DateTime?);
            }
            RaiseCommandChanges();
        }

        private void InitialiseItems()
        {
            // The edit tab shares the same details and document instances, so edits made there are
            // what Save and CanSave see; each of the three tabs reports selection through
            // OnSelectedTabChanges.
            CertificateTabCollection = new TabCollectionViewModel(NavigationContext, true,
                new CertificateEditDetailsViewModel(NavigationContext, VesselCertificateDetails, Items, OnSelectedTabChanges),
                new ChangeLogsViewModel(NavigationContext, _vesselId, _certificateId, OnSelectedTabChanges),
                new AuditLogsViewModel(NavigationContext, _vesselId, _certificateId, OnSelectedTabChanges)
                );
            // The tabs receive the same parameter dictionary that Refresh read.
            if (_issueCertificateParameter != null)
            {
                CertificateTabCollection.Refresh(_issueCertificateParameter);
            }
        }

        private void OnSelectedTabChanges(bool isSelecte)
        {
            // Set from each tab's selection callback.
            IsCertificateEditTab = isSelecte;
        }
        #endregion

        #region Object Cleanup

        /// <summary>
        /// Detaches the handlers attached in GetCertificateDetails before cleaning up the children,
        /// so those children can no longer call back into this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (CertificateTypes != null)
            {
                CertificateTypes.Cleanup();
                CertificateTypes = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (VesselCertificateDetails != null)
            {
                VesselCertificateDetails.PropertyChanged -= VesselCertificateDetails_PropertyChanged;
                VesselCertificateDetails.SaveExecuted -= VesselCertificateDetails_SaveExecuted;
                VesselCertificateDetails.Cleanup();
                VesselCertificateDetails = null;
            }
            if (Items != null)
            {
                Items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                Items.Cleanup();
                Items = null;
            }
            if (_issueCertificateParameter != null)
            {
                // Clearing empties the very dictionary passed to Refresh and to the tab
                // collection, since the same instance is held here.
                _issueCertificateParameter.Clear();
                _issueCertificateParameter = null;
            }
            if (_certificateTabCollection != null)
            {
                _certificateTabCollection.Cleanup();
                _certificateTabCollection = null;
            }

            // Base cleanup runs last, after all children have been released.
            base.Cleanup();
        }

        #endregion

    }
}
