namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Enumerations;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using EvraTo.Framework.Certificates.ViewModel.Start.Details;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;

    public class VesselCertificatePreviewViewModel : CertificatePreviewViewModel
    {
        #region Callback
        /// <summary>
        /// Event that signals that this vessel certificate row has a selection change event.
        /// </summary>
        public Action OnSelectionChanged = null;
        #endregion

        #region Private Properties

        private int _sortIndex;
        private string _changedDetailsMessage;
        private bool _isPermanentCertificate;
        private PortLookupWrapper _selectedPort;
        private string _selectedPortName;
        private string _certCombinedNumber;
        private PortLookupControlViewModel _portLookupLocation;
        private bool _isFromIncompleteCertificate;
        private bool _isNotesOpen;
        private bool _isSelected;
        private CommonPortCallHeaderCallout _portCallout;
        #endregion

        #region Relay Commands

        private RelayCommand<string> _changedDetailsCommand;
        private RelayCommand _openPortPlanningCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the port full name.
        /// </summary>
        public string PortFullName
        {
            get
            {
                return GetPortFullName();
            }
        }

        /// <summary>
        /// Gets or sets the sort index.
        /// </summary>
        /// <value>
        /// The sort index.
        /// </value>
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                this.Set(() => this.SortIndex, ref this._sortIndex, value);
            }
        }
        /// <summary>
        /// Gets or sets the changed details message.
        /// </summary>
        public string ChangedDetailsMessage
        {
            get
            {
                return this._changedDetailsMessage;
            }
            set
            {
                this.Set(() => this.ChangedDetailsMessage, ref this._changedDetailsMessage, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is permanent.
        /// </summary>
        public bool IsPermanentCertificate
        {
            get { return this._isPermanentCertificate; }
            set { this.Set(() => this.IsPermanentCertificate, ref this._isPermanentCertificate, value); }
        }

        /// <summary>
        /// Gets or sets the selected port.
        /// </summary>
        public PortLookupWrapper SelectedPort
        {
            get
            {
                return this._selectedPort;
            }

            set
            {
                // OnLocationChanged assigns SelectedPort again with the same value. Set returns
                // false on that second assignment, which is what stops the recursion.
                if (this.Set(() => this.SelectedPort, ref this._selectedPort, value))
                {
                    this.OnLocationChanged(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the selected port.
        /// </summary>
        /// <value>
        /// The name of the selected port.
        /// </value>
        public string SelectedPortName
        {
            get
            {
                return this._selectedPortName;
            }

            set
            {
                if (this.Set(() => this.SelectedPortName, ref this._selectedPortName, value))
                {
                    // Clearing the typed port name also drops the chosen port, which in turn
                    // clears IssuedIn. A non-null name never changes the selected port.
                    if (this.SelectedPort != null && value == null)
                    {
                        this.SelectedPort = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the cert combined number.
        /// </summary>
        /// <value>
        /// The cert combined number.
        /// </value>
        public string CertCombinedNumber
        {
            get { return _certCombinedNumber; }
        }

        /// <summary>
        /// Gets or sets the location on port lookup.
        /// </summary>
        public PortLookupControlViewModel PortLookupLocation
        {
            get
            {
                return this._portLookupLocation;
            }

            set
            {
                this.Set(() => this.PortLookupLocation, ref this._portLookupLocation, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is from incomplete certificate].
        /// </summary>
        public bool IsFromIncompleteCertificate
        {
            get
            {
                return this._isFromIncompleteCertificate;
            }
            set
            {
                this.Set(() => this.IsFromIncompleteCertificate, ref this._isFromIncompleteCertificate, value);
            }
        }

        public bool IsNotesOpen
        {
            get
            {
                return this._isNotesOpen;
            }
            set
            {
                this.Set(() => this.IsNotesOpen, ref this._isNotesOpen, value);
            }

        }
        /// <summary>
        /// Gets a value indicating whether this instance is parent.
        /// </summary>
        public bool IsParent
        {
            get
            {
                // A row without a parent certificate id is treated as a parent.
                return string.IsNullOrWhiteSpace(this.ParentVesselCertificateId);
            }
        }

        /// <summary>
        /// Gets the KPI enum type for this certificate.
        /// </summary>
        public KPI KPI
        {
            get
            {
                return GetKPIForCertificate();
            }
        }

        /// <summary>
        /// Gets the certificate full name.
        /// </summary>
        public string CertificateFullName
        {
            get
            {
                // The annotation is appended after " - " only when it is not blank.
                return this.Name + ((!string.IsNullOrWhiteSpace(this.Annotation)) ? (" - " + this.Annotation) : "");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is permanent.
        /// </summary>
        public bool IsPermanent
        {
            get
            {
                // A certificate counts as permanent when either date is missing, independent of
                // IsPermanentCertificate, which is based on the certificate type.
                return !this.DateFrom.HasValue || !this.DateTo.HasValue;
            }
        }

        /// <summary>
        /// Gets or sets the window formatted string.
        /// </summary>
        public string WindowFormattedString { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is vertical line visible.
        /// </summary>
        public bool IsVerticalLineVisible { get; set; }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        public List<CertificateTaskViewModel> Tasks
        {
            get
            {
                // A new list with at most one task is built on every read, so changes to the
                // returned list are not kept.
                return this.Entity == null
                    ? new List<CertificateTaskViewModel>()
                    : new List<CertificateTaskViewModel>
                    {
                        new CertificateTaskViewModel(this.NavigationContext, this.Entity)
                    };
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is left line visible.
        /// </summary>
        public bool IsLeftLineVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is right line visible.
        /// </summary>
        public bool IsRightLineVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (this.Set(() => this.IsSelected, ref this._isSelected, value))
                {
                    this.OnIsSelectedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the port callout.
        /// </summary>
        public CommonPortCallHeaderCallout PortCallout
        {
            get { return this._portCallout; }
            set { this.Set(() => this.PortCallout, ref this._portCallout, value); }
        }

        public bool HasPosId { get { return !string.IsNullOrWhiteSpace(this.PosId); } }

        #endregion

        #region Relay Command Properties

        /// <summary>
        /// Gets the change details command.
        /// </summary>
        /// <value>
        /// The change details command.
        /// </value>
        public RelayCommand<string> ChangedDetailsCommand
        {
            get
            {
                return this._changedDetailsCommand ?? (this._changedDetailsCommand = new RelayCommand<string>(this.GetCertificateChanges));
            }
        }

        /// <summary>
        /// Gets the open port planning command.
        /// </summary>
        public RelayCommand OpenPortPlanningCommand
        {
            get { return _openPortPlanningCommand ?? (_openPortPlanningCommand = new RelayCommand(OpenPortPlanning, CanOpenPortPlanning)); }
        }

        #endregion

        #region Constructors 

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselCertificatePreviewViewModel" /> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="isfromIncompleteCertificate">True if is from incomplete certificate; otherwise false.</param>
        public VesselCertificatePreviewViewModel(INavigationContext context, EvraTo.Framework.Common.Model.Marine.CertificateManager.CertificatePreview entity, bool isfromIncompleteCertificate = false)
            : base(entity, context)
        {
            // This runs after the base constructor, so VesselId and PosId are already populated
            // from the entity.
            InitialisePortCallout();
            this.IsFromIncompleteCertificate = isfromIncompleteCertificate;
            if (entity != null)
            {
                // Every type other than exactly "Renewal", including null, is treated as
                // permanent.
                this.IsPermanentCertificate = this.CertificateType != "Renewal";
                // Sections are joined with dots, and null later sections are skipped. Sections 12,
                // 3 and null give "12.3". Sections 12, null and 5 give "12.5".
                this._certCombinedNumber = this.CertificateSection1.ToString() ?? "";
                if (this.CertificateSection2 != null)
                    this._certCombinedNumber = this._certCombinedNumber + "." + this.CertificateSection2.ToString();
                if (this.CertificateSection3 != null)
                    this._certCombinedNumber = this._certCombinedNumber + "." + this.CertificateSection3.ToString();
                // The field is set directly because the property has no setter, so the change has
                // to be raised by hand.
                RaisePropertyChanged(() => this.CertCombinedNumber);
                DateTime? from;
                DateTime? to;
                if (entity.DateTo != null)
                {
                    // The window is measured in whole months around the expiry date. For example,
                    // with a 3-month window before and a 1-month window after, it runs from expiry
                    // minus 3 months to expiry plus 1 month. A missing window counts as 0.
                    from = entity.DateTo.Value.AddMonths(entity.WindowBeforeExpiry == null ? 0 : entity.WindowBeforeExpiry.Value * -1);
                    to = (entity.DateTo.Value).AddMonths((int)(entity.WindowAfterExpiry ?? 0));
                    // When both windows are 0 or missing, the window would be a single instant. It
                    // is widened to two days either side of expiry so that it still has a visible
                    // span.
                    if (from == to)
                    {
                        from = from.Value.AddDays(-2);
                        to = to.Value.AddDays(2);
                    }
                }
                else
                {
                    // Without an expiry date there is no window. It starts at the issue date and
                    // stays open-ended.
                    from = entity.DateFrom;
                    to = new DateTime?();
                }
                // This builds a label from the window sizes. Before 3 and after 1 gives "-3 / +1".
                // Before 3 and after 0 gives "-3 / -". Before 0 and after 2 gives " - / +2". With
                // no positive window on either side it is empty.
                this.WindowFormattedString = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0 ? (entity.WindowBeforeExpiry > 0 ? "-" + entity.WindowBeforeExpiry.ToString() : " -") + (entity.WindowAfterExpiry > 0 ? " / +" + entity.WindowAfterExpiry.ToString() : " / -") : "");
                this.IsVerticalLineVisible = entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0;
                // The right line shows only for a positive after-window whose end falls within 3
                // months from now. A null end date compares as false here, so it does not hide the
                // line by itself.
                if (!entity.WindowAfterExpiry.HasValue || entity.WindowAfterExpiry <= 0 || to > DateTime.Now.AddMonths(3))
                {
                    this.IsRightLineVisible = false;
                }
                else
                {
                    this.IsRightLineVisible = true;
                }
                // The left line shows only for a positive before-window whose start is no earlier
                // than one month ago. A null start compares as false, so it does not hide the
                // line.
                if (!entity.WindowBeforeExpiry.HasValue || entity.WindowBeforeExpiry <= 0 || from < DateTime.Now.AddMonths(-1))
                {
                    IsLeftLineVisible = false;
                }
                else
                {
                    IsLeftLineVisible = true;
                }
                // Validation and the port lookup are wired only for rows that come from the
                // incomplete-certificate list. Other rows never validate these fields.
                if (this.IsFromIncompleteCertificate)
                {
                    this.CreateValidationForIncompleteCertificate();
                    // The lookup reports picks through OnLocationChanged, which keeps
                    // SelectedPort, SelectedPortName and IssuedIn in step.
                    this.PortLookupLocation = new PortLookupControlViewModel(this.NavigationContext, null, null, this.OnLocationChanged);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselCertificatePreviewViewModel" /> class.
        /// </summary>
        public VesselCertificatePreviewViewModel()
        {
        }

        #endregion

        #region Commands

        #region Open Port Planning

        /// <summary>
        /// Determines whether this instance [can open port planning].
        /// </summary>
        /// <returns></returns>
        private bool CanOpenPortPlanning()
        {
            return true;
        }

        /// <summary>
        /// Opens the port planning.
        /// </summary>
        private void OpenPortPlanning()
        {
            var parameters = new Dictionary<string, object> {
                { "VesselId", this.VesselId },
                { "VesselName", this.Vessel },
                { "PosId", this.PosId },
                { "StartDate", GetStartDate() },
                { "EndDate", GetEndDate() }
            };
            this.VMService.ModuleNavigationService.PortPlanning.NavigatePortPlanning(parameters);
        }

        /// <summary>
        /// Gets the start date to be passed in Port Planning navigation.
        /// </summary>
        private DateTime GetStartDate()
        {
            // Port planning opens from the port-call start date, or from today when there is none.
            // The time of day is dropped.
            if (this.PosStartDate.HasValue)
            {
                return this.PosStartDate.Value.Date;
            }

            return DateTime.Now.Date;
        }

        /// <summary>
        /// Gets the end date to be passed in Port Planning navigation.
        /// </summary>
        private DateTime GetEndDate()
        {
            DateTime? endDate;
            if (this.PosEndDate.HasValue)
            {
                endDate = this.PosEndDate.Value;
                return endDate.Value.Date;
            }
            // Without an end date the range is 30 days from the start. A start date S gives S plus
            // 30 days, and no start date gives today plus 30 days.
            endDate = this.PosStartDate ?? DateTime.Now.Date;
            return endDate.Value.Date.AddDays(30);
        }
        /// <summary>
        /// Initialise port callout properties
        /// </summary>
        private void InitialisePortCallout()
        {
            // The callout is created only once per instance.
            if (this._portCallout == null)
            {
                this.PortCallout = new CommonPortCallHeaderCallout(this.NavigationContext, this.VesselId, this.PosId);
            }
        }
        /// <summary>
        /// Called when [location changed].
        /// </summary>
        /// <param name="selectedPort">The selected port.</param>
        private void OnLocationChanged(PortLookupWrapper selectedPort)
        {
            // SelectedPortName and IssuedIn are derived here from the chosen port. A null port, or
            // a port without an entity, clears both.
            this.SelectedPort = selectedPort;
            if (selectedPort != null && selectedPort.Entity != null)
            {
                this.SelectedPortName = selectedPort.Entity.PortName;
                this.IssuedIn = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                this.SelectedPortName = null;
                this.IssuedIn = null;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Creates the validation for incomplete certificate.
        /// </summary>
        public void CreateValidationForIncompleteCertificate()
        {
            // Every rule reports an error only while IsDirty. An untouched row shows no messages
            // even when its fields are blank.
            this.AddPropertyValidation<DateTime?>(() => this.DateFrom, () => this.IsValidIssueDate());
            this.AddPropertyValidation<DateTime?>(() => this.DateTo, () => this.IsValidExpiryDate());
            this.AddPropertyValidation(() => this.IssuedBy, () => string.IsNullOrWhiteSpace(this.IssuedBy) && this.IsDirty ? "Issued by cannot be blank." : string.Empty);
            this.AddPropertyValidation(() => this.Notes, () => string.IsNullOrWhiteSpace(this.Notes) && this.IsDirty ? "Notes cannot be blank." : string.Empty);
            // The location is checked both as typed text and as a chosen port, so typing a name
            // without picking a port still fails.
            this.AddPropertyValidation(() => this.SelectedPortName, () => string.IsNullOrWhiteSpace(this.SelectedPortName) && this.IsDirty ? "location cannot be blank." : string.Empty);
            this.AddPropertyValidation(() => this.SelectedPort, () => this.SelectedPort == null && this.IsDirty ? "location cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Determines whether this instance is valid issue date.
        /// </summary>
        private string IsValidIssueDate()
        {
            // When DateTo is null, the lifted >= comparison is false, so only a missing issue date
            // is reported.
            if (this.DateFrom == null && this.IsDirty)
            {
                return "Issued on cannot be blank.";
            }
            else if (this.DateFrom >= this.DateTo && this.IsDirty)
            {
                return "Issued on date cannot be greater than or equal to expires on date.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Determines whether this instance is valid expiry date.
        /// </summary>
        public string IsValidExpiryDate()
        {
            //Date To mandatory only for renewal
            if (this.CertificateType == "Renewal")
            {
                if (this.DateTo == null && this.IsDirty)
                {
                    return "Expires on date cannot be blank.";
                }

                else if ((this.DateFrom != null && this.DateTo <= this.DateFrom) && this.IsDirty)
                {
                    return "Expires on date should be greater than issued on date.";
                }

                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get unsynced items for this certificate
        /// </summary>
        /// <param name="vesselCertificateId"></param>
        private void GetCertificateChanges(string vesselCertificateId)
        {
            // The load runs without being awaited here. The message updates when it completes.
            var task = GetCertificatedChangedDetails(vesselCertificateId);
        }
        /// <summary>
        /// Get changed Details
        /// </summary>
        /// <param name="vesselCertificateId"></param>
        private async Task GetCertificatedChangedDetails(string vesselCertificateId)
        {
            List<UnsyncedCertificateCategories> changeList = null;
            this.AddIsBusy();
            try
            {
                // A cancelled request leaves changeList null, so the message below is still reset
                // to empty.
                changeList = await this.VMService.DataService.VesselServiceCoreAPI.GetUnsyncedCertificateDetail(vesselCertificateId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Operation was canceled by the user
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // The message is rebuilt from scratch on each request, so no text from an earlier run
            // remains.
            this.ChangedDetailsMessage = "";
            if (changeList != null && changeList.Any())
            {
                int count = 1;
                int totalCount = changeList.Count();
                // Items are joined as a sentence. One item A gives "A update is available for this
                // certificate." Two items give "A and B updates are available…". Three items give
                // "A, B and C updates are available…", because the last comma is dropped before
                // the " and ".
                foreach (var item in changeList)
                {
                    if (count == totalCount)
                    {
                        if (totalCount == 1)
                        {
                            this.ChangedDetailsMessage += item.GetDescription();
                        }
                        else
                        {
                            this.ChangedDetailsMessage += " and " + item.GetDescription();
                        }
                        this.ChangedDetailsMessage += totalCount == 1 ? " update is available for this certificate." : " updates are available for this certificate.";
                    }
                    else
                    {
                        this.ChangedDetailsMessage += item.GetDescription() + (count == totalCount - 1 ? "" : ", ");
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// Gets the kpi for certificate.
        /// </summary>
        private KPI GetKPIForCertificate()
        {
            // Range types are matched as exact strings. Anything unrecognised, including null,
            // maps to KPI.None.
            switch (this.CertificateRangeType)
            {
                case "Overdue": return KPI.CertificateManagementOverdue;
                case "DueNow": return KPI.CertificateManagementDueNow;
                case "WithinSurveyRange": return KPI.CertificateManagementWithinRange;
                default: return KPI.None;
            }
        }

        /// <summary>
        /// Called when [is selected changed].
        /// </summary>
        private void OnIsSelectedChanged()
        {
            this.RaiseOnSelectionChanged();
        }

        /// <summary>
        /// Raises the On Selection Changed event.
        /// </summary>
        private void RaiseOnSelectionChanged()
        {
            // The callback is optional. When nothing is attached, a selection change only raises
            // the property notification.
            if (this.OnSelectionChanged != null)
            {
                this.OnSelectionChanged();
            }
        }

        /// <summary>
        /// Gets the port full name
        /// </summary>
        /// <returns></returns>
        private string GetPortFullName()
        {
            // The port name and country code are joined with a comma only when both are present.
            // "Hamburg" and "DE" give "Hamburg, DE". A country code alone gives "DE", and when
            // both are blank the result is empty.
            string fullname = string.Empty;
            if (!string.IsNullOrWhiteSpace(this.PortName))
            {
                fullname = this.PortName;
                if (!string.IsNullOrWhiteSpace(this.CountryCode))
                {
                    fullname += ", ";
                }
            }
            if (!string.IsNullOrWhiteSpace(this.CountryCode))
            {
                fullname += this.CountryCode;
            }
            return fullname;
        }

        /// <summary>
        /// Called when [cleanup].
        /// </summary>
        public override void Cleanup()
        {
            // Setting SelectedPort to null here also runs OnLocationChanged, which clears the port
            // name and IssuedIn before the lookup is released.
            if (this.SelectedPort != null)
            {
                this.SelectedPort.Cleanup();
                this.SelectedPort = null;
            }

            if (this.PortLookupLocation != null)
            {
                this.PortLookupLocation.Cleanup();
                this.PortLookupLocation = null;
            }
            if (this._portCallout != null)
            {
                this._portCallout.Cleanup();
                this._portCallout = null;
            }
            // The callback and command are dropped so that the owner and bindings no longer reach
            // this row.
            this.OnSelectionChanged = null;
            this._openPortPlanningCommand = null;

            if (this.Tasks != null)
            {
                this.Tasks.Clear();
            }
            base.Cleanup();
        }
    }
}
