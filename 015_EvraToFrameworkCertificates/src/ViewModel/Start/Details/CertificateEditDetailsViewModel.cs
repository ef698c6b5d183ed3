/*
 * View model for a certificate-editing tab titled "DETAILS". It wraps certificate details, a
 * document collection and a selection callback, all supplied by the caller. Refresh reads
 * navigation arguments and the global edit-day limit to decide whether editing has expired. It
 * then hooks the details' change notifications so that two values follow the issue date and
 * perpetual flag: whether an expiry date is mandatory, and the earliest selectable start date.
 * Cleanup removes that hook and releases the child objects.
 */
namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Module.Patterns.Tabs;
    using Common.Module.ViewModel.Attachments;
    using Common.Module.ViewModel.Lookups.Data;
    using Common.Module.ViewModel.Lookups;
    using Common.Module.ViewModel.VesselCertificates;
    using Common.Services;
    using Common.Services.Default;
    using Common.ViewModel;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using Certificates = Common.Model.Marine.CertificateManager;
    using Vessel = DataServices.Shared.Enumerations.Vessel;

    public class CertificateEditDetailsViewModel : TabItemViewModel
    {
        #region Members

        /// <summary>
        /// Caller-supplied callback, run with true each time this tab is selected and cleared in
        /// Cleanup.
        /// </summary>
        private Action<bool> OnTabSelected;
        /// <summary>
        /// Last-update timestamp from the Refresh arguments; when null, the edit window never
        /// counts as expired.
        /// </summary>
        private DateTime? _lastUpdatedDate;
        private string _vesselName;
        /// <summary>
        /// Vessel and certificate keys, set only when Refresh receives its argument dictionary.
        /// </summary>
        private string _vesselId;
        private string _certificateId;
        #endregion

        #region Properties

        private SpecialisedObservableCollection<Vessel.CertificateType> _certificateTypes;
        public SpecialisedObservableCollection<Vessel.CertificateType> CertificateTypes
        {
            get => _certificateTypes;
            set => Set(() => CertificateTypes, ref _certificateTypes, value);
        }

        private bool _isMaintainerModified;
        /// <summary>
        /// Read-only, so the constructor writes the backing field and raises the change
        /// notification itself.
        /// </summary>
        public bool IsMaintainerModified => _isMaintainerModified;

        private bool _isExpiryDateMandatory;
        /// <summary>
        /// True only for a non-perpetual certificate while editing is still allowed; recomputed
        /// whenever the details change.
        /// </summary>
        public bool IsExpiryDateMandatory
        {
            get => _isExpiryDateMandatory;
            set => Set(() => IsExpiryDateMandatory, ref _isExpiryDateMandatory, value);
        }

        private int _maxCertificateEditDays;
        public int MaxCertificateEditDays
        {
            get => _maxCertificateEditDays;
            set => Set(() => MaxCertificateEditDays, ref _maxCertificateEditDays, value);
        }

        private bool _isEditExpired;
        public bool IsEditExpired
        {
            get => _isEditExpired;
            set => Set(() => IsEditExpired, ref _isEditExpired, value);
        }

        private VescertificateDetailsViewModel _vesselCertificateDetails;
        public VescertificateDetailsViewModel VesselCertificateDetails
        {
            get => _vesselCertificateDetails;
            set => Set(() => VesselCertificateDetails, ref _vesselCertificateDetails, value);
        }

        private DateTime? _selectableStartdate;
        /// <summary>
        /// Earliest date the view offers, one day after the certificate's issue date, or null when
        /// there is no issue date.
        /// </summary>
        public DateTime? SelectableStartdate
        {
            get =>  _selectableStartdate;
            set => Set(() => SelectableStartdate, ref _selectableStartdate, value);
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }
        #endregion

        #region Constructor
        public CertificateEditDetailsViewModel(INavigationContext navigationContext, VescertificateDetailsViewModel certificateDetails, DocumentDetailCollectionViewModel items, Action<bool> onTabSelected)
            : base(navigationContext, $"DETAILS", true, true)
        {
            OnTabSelected = onTabSelected;
            VesselCertificateDetails = certificateDetails;
            Items = items;

            // Keeps only the certificate type enum values whose GetKeyValue text is not blank, so
            // types without a key are never offered.
            CertificateTypes = new SpecialisedObservableCollection<Vessel.CertificateType>(EnumsHelper.GetValues<Vessel.CertificateType>().Where(x => !string.IsNullOrWhiteSpace(x.GetKeyValue())));

            // In the designer, the view model is filled with fixed sample data for preview. These
            // values replace the ones passed to the constructor.
            if (IsInDesignMode)
            {
                _isMaintainerModified = true;
                this.RaisePropertyChanged(() => IsMaintainerModified);
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                MaxCertificateEditDays = 7;
                IsEditExpired = true;
                VesselCertificateDetails = new VescertificateDetailsViewModel(new Certificates.VescertificateDetails
                {
                    Vescertificate = new Certificates.VescertificateDetails()
                    {
                        ScrCode = "3.1.1",
                        ScrCertificate = "Annual Surveys",
                        ScrCertificateAnnotation = "Annotation",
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
                    Vescertmaster = new Certificates.VescertmasterDetails
                    {
                        CrtType = "Renewal"
                    }
                }, NavigationContext);

                var portlookupwrapper = new PortLookupWrapper(new PortDetail
                {
                    PortIdentifier = "GLAS000001",
                    PortName = "Singapore",
                    CountryCode = "SGP"
                });
                // Sample port lookup, so the design view shows a selected location.
                VesselCertificateDetails.PortLookupLocation = new PortLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), portlookupwrapper, null, null);
                VesselCertificateDetails.SelectedPort = portlookupwrapper;
                Items = new DocumentDetailCollectionViewModel();
            }
        }
        #endregion

        #region Refresh
        public override void Refresh(object parameter)
        {
            // Any parameter that is not a dictionary leaves the earlier keys and date unchanged. A
            // dictionary missing any of the four keys makes the indexer throw
            // KeyNotFoundException.
            if (parameter is Dictionary<string, object> args)
            {
                _vesselId = (string)args["VesselId"];
                _certificateId = (string)args["CertificateId"];
                _vesselName = (string)args["VesselName"];
                _lastUpdatedDate = (DateTime?)args["LastUpdatedKey"];
            }

            //Gets the maximum number of days for editing the certificate
            MaxCertificateEditDays = VMService.ModuleService.GlobalSettings.MaxCertificateEditDays;
            
            //If MaxCertificateEditDays is -1 i.e., empty, it means there is no restriction and edit fields are enabled, else checks for last updated date compared with system date
            //And disable fields if certificate is already expired
            if (MaxCertificateEditDays < 0 || !IsVesselView)
            {
                IsEditExpired = false;
            }
            else
            {
                // Uses the absolute whole-day gap, so dates on either side of today count.
                // Example: a limit of 7 with a last update 10 days ago gives 10 > 7, so editing is
                // expired. An 8-day gap is also expired, while a 7-day gap is not.
                IsEditExpired = _lastUpdatedDate.HasValue && (Math.Abs((_lastUpdatedDate.Value.Date - DateTime.Now.Date).Days)) > MaxCertificateEditDays;
            }
            // Runs after IsEditExpired is set, because the mandatory-expiry calculation reads it.
            GetCertificateDetails();
        }
        #endregion

        #region On card selected
        protected override void OnSelected()
        {
            // Runs the callback before the base selection handling. The null check matters because
            // Cleanup clears the callback.
            OnTabSelected?.Invoke(true);
            base.OnSelected();
        }
        #endregion

        #region Get Certificate details
        private void GetCertificateDetails()
        {
            // Without details or an entity, no handler is attached, and the mandatory flag and
            // start date keep their current values.
            if (VesselCertificateDetails != null && VesselCertificateDetails.Entity != null)
            {
                // Attaches the handler on every Refresh call that reaches this line. Cleanup
                // detaches it with one removal.
                VesselCertificateDetails.PropertyChanged += VesselCertificateDetails_PropertyChanged;
                IsExpiryDateMandatory = !VesselCertificateDetails.IsCertificatePerpetual && !IsEditExpired;
                if (VesselCertificateDetails.ScrIssueDate.HasValue)
                {
                    // Example: an issue date plus one day becomes the first selectable start date,
                    // so the same day cannot be chosen.
                    SelectableStartdate = VesselCertificateDetails.ScrIssueDate.Value.AddDays(1);
                }
            }
        }
        #endregion

        #region  Certificate Properties Changed
        private void VesselCertificateDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Recomputed on every property change of the details, because the perpetual flag may
            // change as well as the dates.
            IsExpiryDateMandatory = VesselCertificateDetails != null && !VesselCertificateDetails.IsCertificatePerpetual && !IsEditExpired;
            // The start date is recalculated only when the changed property is the issue date
            // field. A cleared issue date sets it to null.
            if (eventArgs.PropertyName == DataServices.ShipSure.DAL.HelperClasses.VescertificateFields.ScrIssueDate.Name)
            {
                SelectableStartdate = VesselCertificateDetails?.ScrIssueDate != null ? VesselCertificateDetails.ScrIssueDate.Value.AddDays(1) : ((DateTime?)null);
            }
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (CertificateTypes != null)
            {
                CertificateTypes.Cleanup();
                CertificateTypes = null;
            }

            if (VesselCertificateDetails != null)
            {
                // Detached before the child is cleaned up, so the details no longer call back into
                // this view model.
                VesselCertificateDetails.PropertyChanged -= VesselCertificateDetails_PropertyChanged;
                VesselCertificateDetails.Cleanup();
                // Assigning null through the property setters raises change notifications for
                // bound views.
                VesselCertificateDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (OnTabSelected != null)
            {
                OnTabSelected = null;
            }
            // Base cleanup runs last, after all owned objects are released.
            base.Cleanup();
        }
       
        #endregion
    }
}
