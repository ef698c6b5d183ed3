/*
 * Wraps a certificate preview entity for the homepage and derives display values from it once, in
 * the constructor: a dotted certificate number, a survey-window label and flags for the window's
 * edge lines. Other values, such as the KPI and the port full name, are recomputed on every read.
 * When it is built for an incomplete certificate, it also creates a port lookup whose selection
 * flows through OnLocationChanged into SelectedPort, SelectedPortName and IssuedIn. A separate
 * async load builds a sentence that lists the certificate's unsynced change categories. Cleanup
 * releases the port wrapper, the lookup and the callout before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class VesselCertificateViewModel : CertificatePreviewViewModel
    {
        #region Variables

        private int _sortIndex;
        /// <summary>
        /// This is recomputed on each read and raises no change notification of its own.
        /// </summary>
        public string PortFullName => GetPortFullName();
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

        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                this.Set(() => this.SortIndex, ref _sortIndex, value);
            }
        }

        public string ChangedDetailsMessage
        {
            get
            {
                return this._changedDetailsMessage;
            }
            set
            {
                this.Set(() => this.ChangedDetailsMessage, ref _changedDetailsMessage, value);
            }
        }

        public bool IsPermanentCertificate
        {
            get
            {
                return this._isPermanentCertificate;
            }
            set
            {
                this.Set(() => this.IsPermanentCertificate, ref _isPermanentCertificate, value);
            }
        }

        #region Port Lookup related

        public PortLookupWrapper SelectedPort
        {
            get
            {
                return this._selectedPort;
            }
            set
            {
                // OnLocationChanged assigns SelectedPort again with the same value, so this only
                // stops recursing because that second Set reports no change.
                if (this.Set(() => this.SelectedPort, ref _selectedPort, value))
                {
                    this.OnLocationChanged(value);
                }
            }
        }

        public string SelectedPortName
        {
            get
            {
                return this._selectedPortName;
            }
            set
            {
                // This clears the port only when a selected port exists and the name has just
                // become null. Through OnLocationChanged, that also clears IssuedIn.
                if (this.Set(() => this.SelectedPortName, ref _selectedPortName, value) && this.SelectedPort != null && value == null)
                {
                    this.SelectedPort = null;
                }
            }
        }
        #endregion
        public string CertCombinedNumber => _certCombinedNumber;
        public PortLookupControlViewModel PortLookupLocation
        {
            get
            {
                return this._portLookupLocation;
            }
            set
            {
                this.Set(() => this.PortLookupLocation, ref _portLookupLocation, value);
            }
        }

        public bool IsFromIncompleteCertificate
        {
            get
            {
                return this._isFromIncompleteCertificate;
            }
            set
            {
                this.Set(() => this.IsFromIncompleteCertificate, ref _isFromIncompleteCertificate, value);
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
                this.Set(() => this.IsNotesOpen, ref _isNotesOpen, value);
            }
        }

        /// <summary>
        /// A null, empty or whitespace parent id all count as a parent certificate.
        /// </summary>
        public bool IsParent => string.IsNullOrWhiteSpace(ParentVesselCertificateId);

        public KPI KPI => GetKPIForCertificate();

        /// <summary>
        /// For example, Name "Safety" with Annotation "Cargo" gives "Safety - Cargo"; a blank
        /// annotation leaves just the name.
        /// </summary>
        public string CertificateFullName => Name + (!string.IsNullOrWhiteSpace(Annotation) ? " - " + Annotation : "");

        /// <summary>
        /// This is date-based and independent of IsPermanentCertificate, which the constructor
        /// derives from CertificateType.
        /// </summary>
        public bool IsPermanent => !DateFrom.HasValue || !DateTo.HasValue;

        /// <summary>
        /// These four are set only in the constructor and raise no change notification.
        /// </summary>
        public string WindowFormattedString { get; set; }
        public bool IsVerticalLineVisible { get; set; }
        public bool IsLeftLineVisible { get; set; }
        public bool IsRightLineVisible { get; set; }

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if (this.Set(() => this.IsSelected, ref _isSelected, value))
                {

                }
            }
        }

        public CommonPortCallHeaderCallout PortCallout
        {
            get
            {
                return this._portCallout;
            }
            set
            {
                this.Set(() => this.PortCallout, ref _portCallout, value);
            }
        }

        public bool HasPosId => !string.IsNullOrWhiteSpace(PosId);

        #endregion
        #region Constructors

        /// <summary>
        /// The callout is created before the null check, so it exists even when entity is null,
        /// while every derived value below is skipped.
        /// </summary>
        public VesselCertificateViewModel(INavigationContext context, CertificatePreview entity, bool isfromIncompleteCertificate = false)
            : base(entity, context)
        {
            InitialisePortCallout();
            IsFromIncompleteCertificate = isfromIncompleteCertificate;
            if (entity != null)
            {
                // Any type other than the renewal code, including null, counts as permanent.
                IsPermanentCertificate = CertificateType == Constant.RenewalType ? false : true;
                // Appending "" turns a null first section into an empty string. Later sections are
                // appended with dots independently, so sections 1, null, 3 give "1.3".
                _certCombinedNumber = CertificateSection1 + "";
                if ((CertificateSection2 != null))
                {
                    _certCombinedNumber += "." + CertificateSection2;
                }

                if ((CertificateSection3 != null))
                {
                    _certCombinedNumber += "." + CertificateSection3;
                }
                // The field is written directly rather than through Set, so the notification is
                // raised by hand.
                RaisePropertyChanged(() => CertCombinedNumber);

                // With DateTo set, start is DateTo minus WindowBeforeExpiry months (a null window
                // counts as 0); without DateTo, start falls back to DateFrom. For example, a
                // 3-month window starts three months before expiry.
                var start = entity.DateTo != null ? entity.DateTo.Value.AddMonths(entity.WindowBeforeExpiry == null ? 0 : (entity.WindowBeforeExpiry.Value * -1)) : entity.DateFrom;
                // end is DateTo plus WindowAfterExpiry months, with null treated as 0. It stays
                // null when there is no DateTo.
                var end = entity.DateTo != null ? entity.DateTo.Value.AddMonths(entity.WindowAfterExpiry.GetValueOrDefault()) : default(DateTime?);
                // With both windows zero or null, start and end both equal DateTo, so the range is
                // widened by two days on each side to give it some width.
                if (entity.DateTo != null && start == end)
                {
                    start = start.Value.AddDays(-2);
                    end = end.Value.AddDays(2);
                }

                // Before 3 and after 6 give "-3 / +6", before 3 and after 0 give "-3 / -", and
                // before 0 and after 6 give " - / +6". When neither window is positive the label
                // is empty; null windows compare as not positive.
                WindowFormattedString = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0) ? ((entity.WindowBeforeExpiry > 0 ? ("-" + entity.WindowBeforeExpiry) : " -") + (entity.WindowAfterExpiry > 0 ? ((" / +" + entity.WindowAfterExpiry)) : " / -")) : "";
                IsVerticalLineVisible = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0) ? true : false;
                // The right line is hidden when there is no positive after-window or when end is
                // more than three months ahead. A null end never compares greater, so with no
                // DateTo a positive after-window still shows the line.
                IsRightLineVisible = entity.WindowAfterExpiry == null || entity.WindowAfterExpiry <= 0 || end > DateTime.Now.AddMonths(3) ? false : true;
                // The left line is hidden when there is no positive before-window or when start is
                // more than one month in the past.
                IsLeftLineVisible = entity.WindowBeforeExpiry == null || entity.WindowBeforeExpiry <= 0 || start < DateTime.Now.AddMonths(-1) ? false : true;

                if (IsFromIncompleteCertificate)
                {
                    // The lookup's callback sends each chosen location into OnLocationChanged, the
                    // same path the SelectedPort setter uses.
                    PortLookupLocation = new PortLookupControlViewModel(NavigationContext, null, null, location => OnLocationChanged(location));
                }

            }
        }

        /// <summary>
        /// The start date is the date part of PosStartDate, or today when it is missing.
        /// </summary>
        private DateTime GetStartDate()
        {
            return this.PosStartDate.HasValue == true ? this.PosStartDate.Value.Date : DateTime.Now.Date;
        }

        /// <summary>
        /// The end date falls back in order: PosEndDate, then PosStartDate plus 30 days, then today
        /// plus 30 days.
        /// </summary>
        private DateTime GetEndDate()
        {
            return this.PosEndDate.HasValue == true ? this.PosEndDate.Value.Date : (this.PosStartDate.HasValue == true ? this.PosStartDate.Value.Date.AddDays(30) : DateTime.Now.Date.AddDays(30));
        }

        /// <summary>
        /// This runs after the base constructor, so VesselId and PosId already come from the
        /// entity. The null guard keeps an existing callout from being replaced.
        /// </summary>
        private void InitialisePortCallout()
        {
            if (this._portCallout == null)
            {
                this.PortCallout = new CommonPortCallHeaderCallout(NavigationContext, VesselId,PosId);
            }
        }

        /// <summary>
        /// IssuedIn receives the port identifier, not the name. A wrapper with a null Entity clears
        /// both the name and IssuedIn but is still kept as SelectedPort.
        /// </summary>
        private void OnLocationChanged(PortLookupWrapper selectedPort)
        {
            this.SelectedPort = selectedPort;
            if (selectedPort != null && selectedPort.Entity != null)
            {
                SelectedPortName = selectedPort.Entity.PortName;
                this.IssuedIn = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                SelectedPortName = null;
                this.IssuedIn = null;
            }
        }

        /// <summary>
        /// This constructor creates no callout and computes no derived values, so the window label
        /// stays null and the edge-line flags stay false.
        /// </summary>
        public VesselCertificateViewModel() : base()
        {
        }
        #endregion

        /// <summary>
        /// This starts the load without awaiting it, so the caller returns before
        /// ChangedDetailsMessage is filled.
        /// </summary>
        private void GetCertificateChanges(string vesselCertificateId)
        {
            var t = GetCertificatedChangedDetails(vesselCertificateId);
        }

        private async Task GetCertificatedChangedDetails(string vesselCertificateId)
        {
            List<UnsyncedCertificateCategories> changeList = null;
            // The busy marker is paired with RemoveIsBusy in finally, so it is released even when
            // the call throws.
            AddIsBusy();
            try
            {
                changeList = await VMService.DataService.VesselServiceCoreAPI.GetUnsyncedCertificateDetail(vesselCertificateId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The message is reset first so repeated loads do not pile text onto the old one. Each
            // += below raises a property change.
            this.ChangedDetailsMessage = "";
            if (changeList != null && changeList.Any())
            {
                // Three categories A, B and C build "A, " then "A, B" then "A, B and C updates are
                // available for this certificate.". Two give "A and B updates…", and one gives "A
                // update is available for this certificate.".
                var count = 1;
                int totalCount = changeList.Count();
                foreach (var change in changeList)
                {
                    if (count == totalCount)
                    {
                        if (totalCount == 1)
                        {
                            ChangedDetailsMessage += change.GetDescription();
                        }
                        else
                        {
                            ChangedDetailsMessage += " and " + change.GetDescription();
                        }
                        ChangedDetailsMessage += totalCount == 1 ? " update is available for this certificate." : " updates are available for this certificate.";
                    }
                    else
                    {
                        ChangedDetailsMessage += change.GetDescription() + (count == totalCount - 1 ? "" : ", ");
                    }
                    count++;
                }
            }
        }

        private KPI GetKPIForCertificate()
        {
            // The range type is compared as exact, case-sensitive text; null or any other value
            // maps to KPI.None.
            switch (this.CertificateRangeType)
            {
                case "Overdue":
                    return KPI.Both;
                case "DueNow":
                    return  KPI.A;
                case "WithinSurveyRange":
                    return KPI.B;
                default:
                    return KPI.None;
            }
        }

        private string GetPortFullName()
        {
            // A port with a country code gives "Port, CC", a port alone gives "Port", a country
            // code alone gives "CC", and neither gives an empty string.
            var result = string.Empty;
            if (!string.IsNullOrWhiteSpace(PortName))
            {
                result = PortName;
                if (!string.IsNullOrWhiteSpace(CountryCode))
                {
                    result += ", ";
                }
            }
            if (!string.IsNullOrWhiteSpace(CountryCode))
            {
                result += CountryCode;
            }

            return result;
        }

        public override void Cleanup()
        {
            if (this.SelectedPort != null)
            {
                this.SelectedPort.Cleanup();
                // Setting this to null goes through OnLocationChanged, which also clears
                // SelectedPortName and IssuedIn.
                this.SelectedPort = null;
            }

            if (this.PortLookupLocation != null)
            {
                this.PortLookupLocation.Cleanup();
                this.PortLookupLocation = null;
            }

            if (this._portCallout != null)
            {
                // The callout is cleared through its field, so no PortCallout change is raised.
                this._portCallout.Cleanup();
                this._portCallout = null;
            }
            base.Cleanup();
        }
    }
}
