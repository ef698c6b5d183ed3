using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.IssueCertificate
{
    /// <summary>
    /// Viewmodel for Issue Certificate View
    /// </summary>
    public class IssueCertificateDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private DateTime? _lastExpiryDate;
        private string _vesselId;
        private string _certificateId;
        private string _parentId;
        private bool _isSaveSuccessful;
        private bool _isPermanentType;
        private bool _isMaintainerModified;
        private string _certificateChangeNote;
        private string _vesselName;
        private VescertificateDetailsViewModel _vesselCertificateDetails;
        private DateTime? _selectableStartdate;
        private DocumentDetailCollectionViewModel _items;
        private string _parentName;
        private string _childName;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is permanent type.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is permanent type; otherwise, <c>false</c>.
        /// </value>
        public bool IsPermanentType
        {
            get
            {
                return _isPermanentType;
            }
            set
            {
                Set(() => IsPermanentType, ref _isPermanentType, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is maintainer modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is maintainer modified; otherwise, <c>false</c>.
        /// </value>
        public bool IsMaintainerModified
        {
            get
            {
                return _isMaintainerModified;
            }
        }

        /// <summary>
        /// Gets the change note.
        /// </summary>
        /// <value>
        /// The change note.
        /// </value>
        public string CertificateChangeNote
        {
            get
            {
                return _certificateChangeNote;
            }
        }

        /// <summary>
        /// Gets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
        }

        /// <summary>
        /// Gets or sets the vessel certificate details.
        /// </summary>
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
        /// Gets or sets the selectable start date.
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

        /// <summary>
        /// Gets or sets the documents collection
        /// </summary>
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

        /// <summary>
        /// Gets or sets the name of the parent.
        /// </summary>
        /// <value>
        /// The name of the parent.
        /// </value>
        public string ParentName
        {
            get
            {
                return _parentName;
            }
            set
            {
                Set(() => ParentName, ref _parentName, value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the child.
        /// </summary>
        /// <value>
        /// The name of the child.
        /// </value>
        public string ChildName
        {
            get
            {
                return _childName;
            }
            set
            {
                Set(() => ChildName, ref _childName, value);
            }
        }

        /// <summary>
        /// Gets command for save
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Create Save Command if necessary
                if (this._saveCommand == null)
                {
                    this._saveCommand = new RelayCommand(this.Save, this.CanSave);
                }

                return this._saveCommand;
            }
        }

        #endregion

        #region Construction and Intialisation

        /// <summary>
        /// Initializes a new instance of the <see cref="IssueCertificateDialogViewModel"/> class.
        /// </summary>
        public IssueCertificateDialogViewModel()
           : base("Renew / Replace Certificate", "Renew / Replace Certificate")
        {
            // Closing always clears dirty state and, after a successful save, notifies the parent,
            // whichever way the dialog is closed.
            this.Closed += this.IssueCertificateDialogViewModel_Closing;
            // This code will run in design mode or at design time
            if (this.IsInDesignMode)
            {
                _vesselName = "Sea Example";
                this.RaisePropertyChanged(() => this.VesselName);
                this.VesselCertificateDetails = new VescertificateDetailsViewModel(
                    new VescertificateDetails
                    {
                        Vescertificate = new VescertificateDetails
                        {
                            ScrCode = "3.1.1",
                            ScrCertificate = "Annual Surveys",
                            ScrCertificateAnnotation = "AnnotationAnnotationAnnotationAnnotationAnppppppppppppppppppppppppppppBAnnotationAnnotationAnnotatio"
                        },
                        ScrIssueDate = DateTime.Now,
                        ScrExpiryDate = DateTime.Now.AddMonths(12),
                        ScrCode = "3.1",
                        ScrCertificate = "International Load Line Certificate",
                        ScrWindowBeforeExpiry = 6,
                        ScrWindowAfterExpiry = 3,
                        ScrCertificateAnnotation = "Annual",
                        ScrValidity = 12,
                        ScrNotes = "Test notes for issue certificate",
                        Vescertmaster = new VescertmasterDetails()
                        {
                            CrtType = "Renewal"
                        }
                    },
                    this.NavigationContext);
                this.ParentName = this.VesselCertificateDetails.Vescertificate.ScrCode + " " + this.VesselCertificateDetails.Vescertificate.ScrCertExtendedNo + " " + this.VesselCertificateDetails.Vescertificate.ScrCertificate
                + " - " + this.VesselCertificateDetails.Vescertificate.ScrCertificateAnnotation;
                this.ChildName = this.VesselCertificateDetails.ScrCode + " " + this.VesselCertificateDetails.ScrCertExtendedNo + "  " + this.VesselCertificateDetails.ScrCertificate;
                if (!string.IsNullOrWhiteSpace(this.VesselCertificateDetails.ScrCertificateAnnotation))
                {
                    this.ChildName += " - " + this.VesselCertificateDetails.ScrCertificateAnnotation;
                }

                var port = new PortLookupWrapper(new
                    DataServices.Shared.Contracts.Common.PortDetail
                {
                    PortIdentifier = "GLAS000001",
                    PortName = "Singapore",
                    CountryCode = "SGP"
                });
                var comp = new DataServices.Shared.Contracts.Common.CompanySearchResponse { CompanyName = "Harbour Line Shipping Ltd" };
                List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();

                foreach (CompanyTypeEnum closeType in EnumsHelper.GetValues<CompanyTypeEnum>())
                {
                    companyTypes.Add(closeType);
                }

                this.VesselCertificateDetails.PortLookupLocation =
                                new PortLookupControlViewModel(
                                    Common.Services.Default.NavigationContext.DesignContext(), port);

                this.VesselCertificateDetails.SelectedPort = port;


                var repairToParameters = new CompanyLookupParameters
                {
                    SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>(comp),
                    CompanyTypes = companyTypes,
                    ShowCurrency = false,
                    ShowCredit = false
                };

                this.VesselCertificateDetails.CompanyLookupIssuedBy
                    = new CompanyLookupControlViewModel(
                        Common.Services.Default.NavigationContext.DesignContext(),
                        repairToParameters);
                this.VesselCertificateDetails.SelectedCompany = new BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>(comp);



                this.Items = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        #region Overides

        /// <summary>
        /// Determines whether the dialog can be closed.
        /// </summary>
        /// <returns>True if the view model is not busy.</returns>
        public override bool CanClose()
        {
            // Closing is blocked while any load or save is in flight; a load that brought no
            // certificate does not keep the dialog open.
            return !this.IsBusy;
        }

        /// <summary>
        /// Recieved and processes navigation paramter.
        /// </summary>
        /// <param name="parameter">Navigation parameter</param>
        protected override void Refresh(object parameter)
        {
            // A non-dictionary parameter skips these fields, but the certificate is still fetched
            // below, with a null id.
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // These four keys are required; a missing key throws KeyNotFoundException. Only
                // the last expiry date is optional.
                _vesselId = (string)param["VesselId"];
                _certificateId = (string)param["CertificateId"];
                _vesselName = (string)param["VesselName"];
                this.RaisePropertyChanged(() => this.VesselName);
                _parentId = (string)param["ParentId"];
                _lastExpiryDate = param.ContainsKey("LastExpiryDateKey") ? (DateTime?)param["LastExpiryDateKey"] : null;
                this.Title = Description = "Renew / Replace Certificate";
            }

            // Fire-and-forget: Refresh returns before the certificate is loaded, so
            // VesselCertificateDetails stays null until the fetch completes.
            Task task = this.GetCertificateDetails();
        }

        /// <summary>
        /// Raises CanExecuteChanged events for Commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Check the save command has been set. OnScreenLoad() can force a RaiseCommandChanges before Title has been changed and Committed is set.
            if (this._saveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Saves the vessel certificate.
        /// </summary>
        /// <returns></returns>
        private async Task SaveVesselCertificate()
        {
            bool validate = true;
            if (this.VesselCertificateDetails != null)
            {
                // Expiry is stretched to the last second of its day, so a certificate expiring on
                // 5 March stays valid until 05-Mar 23:59:59.
                if (this.VesselCertificateDetails.ScrExpiryDate.HasValue)
                {
                    this.VesselCertificateDetails.ScrExpiryDate = new DateTime(this.VesselCertificateDetails.ScrExpiryDate.Value.Year,
                                                                               this.VesselCertificateDetails.ScrExpiryDate.Value.Month,
                                                                               this.VesselCertificateDetails.ScrExpiryDate.Value.Day, 23, 59, 59);
                }


            }

            // validate is never set false here; the real checks run in Save before this method is
            // called.
            if (validate)
            {
                // Busy is not removed here on success; VesselCertificateDetails_SaveExecuted
                // removes it once the save reports back.
                this.AddIsBusy();

                try
                {
                    await this.VesselCertificateDetails.Save();
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    // A failing save clears busy here; a cancelled save reports false through
                    // SaveExecuted, which clears it.
                    this.RemoveIsBusy();
                    // Exceptions are handled in DataServiceClient.
                }

            }

            this.RaiseCommandChanges();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Handles the SaveExecuted event of the VesselCertificateDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="EvraTo.Framework.Common.Events.EventArgs{System.Boolean}"/> instance containing the event data.</param>
        private void VesselCertificateDetails_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (sender != null && eventArgs != null)
            {
                // A false result leaves the dialog open, so the user can retry.
                this.RemoveIsBusy();
                if (eventArgs.Data)
                {
                    this._isSaveSuccessful = eventArgs.Data;
                    // With attachments, closing and parent notification are deferred until the
                    // uploads finish in SaveCertificateDocuments.
                    if (this.Items != null && this.Items.Any())
                    {
                        Task saveDocument = this.SaveCertificateDocuments(sender, eventArgs);
                    }
                    else
                    {
                        this.ClearIsDirty();
                        this.CloseAfterSave();

                        if (this._isSaveSuccessful)
                        {
                            // The parent listens on its own id as the token, so only that view
                            // refreshes; the empty string carries no data.
                            Messenger.Default.Send(string.Empty, this._parentId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save documents when documents tab is added
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="eventArgs">event data</param>
        /// <returns>async task</returns>
        private async Task SaveCertificateDocuments(object sender, EventArgs<bool> eventArgs)
        {
            this.AddIsBusy();

            var vesselCertificate = ((VescertificateDetailsViewModel)sender).Entity;
            // Dispose any existing cancellation token to release resources and then create a new one
            this.ReleaseCurrentCancelationToken();
            // Create a new token so that we can cancel asynchronous calls.
            CancellationToken cancellationToken = this.CreateCurrentCancelationToken();
            try
            {
                if (vesselCertificate != null && vesselCertificate.VesselCertificateLogs != null && vesselCertificate.VesselCertificateLogs.Any())
                {
                    string vesselCertificateLogId = null;

                    // Get current log
                    var activeLog = vesselCertificate.VesselCertificateLogs.Where(x => x.SlgActive == true).FirstOrDefault();
                    if (activeLog != null)
                    {
                        vesselCertificateLogId = activeLog.SlgId;
                    }

                    if (!string.IsNullOrWhiteSpace(vesselCertificateLogId))
                    {
                        try
                        {
                            // Upload Images
                            await this.Items.UploadAttachments(this._vesselId, vesselCertificateLogId, DocumentCategory.CompanyVesselCertificate);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Nothing to do. A new asynchronous action has been started which means that we can ignore this exception
            }
            finally
            {
                // Clear busy indicator after user actions.
                this.ClearIsBusy();
            }

            // Mark this document and its children as clean
            this.ClearIsDirty();

            // The dialog closes even when no upload happened or it was cancelled; the certificate
            // itself is already saved.
            this.CloseAfterSave();
            if (this._isSaveSuccessful)
            {
                Messenger.Default.Send(string.Empty, this._parentId);
            }
        }

        /// <summary>
        /// Checks save button is enabled or disabled.
        /// </summary>
        /// <returns>True, if IsDirty is true else sets IsEnabled as false</returns>
        private bool CanSave()
        {
            // New attachments alone enable Save, so documents can be added without editing any
            // certificate field.
            return this.VesselCertificateDetails != null && (this.VesselCertificateDetails.IsDirty || (this.Items != null && this.Items.Any(x => x.IsNew)));
        }

        /// <summary>
        /// Save toggle method for save button.
        /// </summary>
        private void Save()
        {
            bool valid = true;
            if (this.Items != null && this.Items.Any())
            {
                // Every attachment must have a title; one blank title blocks the whole save,
                // certificate included.
                if (this.Items.Any(x => string.IsNullOrWhiteSpace(x.Title)))
                {
                    valid = false;
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Enter mandatory details.");
                }
            }

            if (valid && this.VesselCertificateDetails.Validate())
            {
                Task saveVessel = this.SaveVesselCertificate();
            }
        }

        /// <summary>
        /// Gets the certificate details.
        /// </summary>
        /// <returns></returns>
        private async Task GetCertificateDetails()
        {
            this.AddIsBusy();

            // Create a new token so that we can cancel asynchronous calls.
            CancellationToken cancellationToken = this.CreateCurrentCancelationToken();
            VescertificateDetails certificateDetails = null;
            try
            {
                // A cancelled fetch leaves certificateDetails null, and the dialog keeps no
                // certificate.
                certificateDetails = await this.VMService.DataService.SSCertificateManagerAPI.GetVesselCertificateForEdit(this._certificateId, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do. A new asynchronous action has been started which means that we can ignore this exception
            }

            if (certificateDetails != null)
            {
                this.Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters
                {
                    SourceId = null,
                    VesselId = this._vesselId,
                    DocumentSubModule = SubModule.None,
                    Category = DocumentCategory.CompanyVesselCertificate,
                    IsAuditLog = true,
                    EtxId = "GLAS00000079"
                });
                // Adding or removing a document re-evaluates CanSave.
                this.Items.OnDocumentCollectionChanged += this.RaiseCommandChanges;
                this.Items.Refresh();

                // A blank certificate type falls back to the master's type, which the
                // permanent-type check below relies on.
                if (string.IsNullOrWhiteSpace(certificateDetails.ScrType))
                {
                    certificateDetails.ScrType = certificateDetails.Vescertmaster.CrtType;
                }
                // Renewal starts from blank dates, issue place and issuer so the old values cannot
                // be saved again unchanged.
                certificateDetails.ScrIssueDate = null;
                certificateDetails.ScrExpiryDate = null;

                // Clear up place and issued by details
                certificateDetails.ScrIssuedWhereId = null;
                certificateDetails.ScrIssuedById = null;

                this.VesselCertificateDetails = new VescertificateDetailsViewModel(this.NavigationContext, certificateDetails);
                this.VesselCertificateDetails.SaveExecuted += this.VesselCertificateDetails_SaveExecuted;
                // Marked dirty at start so Save is enabled even before the user edits anything.
                this.VesselCertificateDetails.SetStartMarkDirty();
                this.VesselCertificateDetails.PropertyChanged += this.VesselCertificateDetails_PropertyChanged;

                if (this.VesselCertificateDetails != null && this.VesselCertificateDetails.Vescertificate != null)
                {
                    this.ParentName = this.VesselCertificateDetails.Vescertificate.ScrCode + " " + this.VesselCertificateDetails.Vescertificate.ScrCertExtendedNo + " " + this.VesselCertificateDetails.Vescertificate.ScrCertificate;
                    if (!string.IsNullOrWhiteSpace(this.VesselCertificateDetails.Vescertificate.ScrCertificateAnnotation))
                    {
                        this.ParentName += " - " + this.VesselCertificateDetails.Vescertificate.ScrCertificateAnnotation;
                    }
                }
                // The double space before the certificate name differs from ParentName.
                this.ChildName = this.VesselCertificateDetails.ScrCode + " " + this.VesselCertificateDetails.ScrCertExtendedNo + "  " + this.VesselCertificateDetails.ScrCertificate;
                if (!string.IsNullOrWhiteSpace(this.VesselCertificateDetails.ScrCertificateAnnotation))
                {
                    this.ChildName += " - " + this.VesselCertificateDetails.ScrCertificateAnnotation;
                }

                
            }

            this.IsPermanentType = certificateDetails != null && certificateDetails.ScrType == CertificateType.Permanent.GetKeyValue();
            // VesselCertificateDetails is only set when the fetch returned a certificate.
            if (this.VesselCertificateDetails != null)
            {
                this.VesselCertificateDetails.ValidateNotes = this.IsPermanentType;
            }
            
            this.RemoveIsBusy();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Issues the certificate dialog view model_ closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IssueCertificateDialogViewModel_Closing(object sender, EventArgs eventOccurred)
        {
            this.ClearIsDirty();

            if (this.VesselCertificateDetails != null)
            {
                this.VesselCertificateDetails.ClearIsDirty();
            }
            if (this.Items != null)
            {
                // Each document is cleared as well as the collection so no child reports unsaved
                // changes on close.
                this.Items.ToList().ForEach(x => x.ClearIsDirty());
                this.Items.ClearIsDirty();
            }

            // This can repeat the notification already sent after saving; the parent receives it
            // twice.
            if (this._isSaveSuccessful)
            {
                Messenger.Default.Send(string.Empty, this._parentId);
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the VesselCertificateDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void VesselCertificateDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName == VescertificateFields.ScrIssueDate.Name)
            {
                if (this.VesselCertificateDetails != null && this.VesselCertificateDetails.ScrIssueDate.HasValue)
                {
                    // The next selectable date is the day after issue, e.g. issued 10 June gives
                    // 11 June as the earliest selectable start.
                    this.SelectableStartdate = this.VesselCertificateDetails.ScrIssueDate.Value.AddDays(1);
                }
                else
                {
                    this.SelectableStartdate = null;
                }
            }

            // Any field change re-evaluates CanSave, not only the issue date.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleans the up IssueCertificateDialogViewModel
        /// </summary>
        public override void Cleanup()
        {
            // Handlers are detached before the children are cleaned up so no late event reaches a
            // half-disposed dialog.
            this.Closed -= this.IssueCertificateDialogViewModel_Closing;

            if (this.VesselCertificateDetails != null)
            {
                this.VesselCertificateDetails.PropertyChanged -= this.VesselCertificateDetails_PropertyChanged;
                this.VesselCertificateDetails.SaveExecuted -= this.VesselCertificateDetails_SaveExecuted;
                this.VesselCertificateDetails.Cleanup();
                this.VesselCertificateDetails = null;
            }

            if (this.Items != null)
            {
                this.Items.OnDocumentCollectionChanged -= this.RaiseCommandChanges;
                this.Items.Cleanup();
                this.Items = null;
            }

            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
