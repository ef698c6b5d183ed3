/*
 * Holds the editable state of one vessel certificate on top of a detail view model built from a
 * VesselCertificateDetail entity. Property setters chain into each other: DateFrom or Validity
 * recompute DateTo, DateTo is checked against DateFrom and reset with an alert when not later, and
 * edits to dates, issuer, location and notes mark the model dirty. BindLookControls must run
 * before the port and company pickers exist; their selection callbacks copy the chosen identifier
 * and display name into LocationId/Location and IssuedById/IssuedBy. Switching IsInActive either
 * way wipes the entered values.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    public class CertificateViewModel : VesselCertificateDetailViewModel
    {
        private bool _isInActive;
        private bool _isDateToValidationAdded;
        private DocumentDetailCollectionViewModel _items;
        private bool _isCertificatePerpetual;
        private CompanyLookupControlViewModel _companyLookup;
        private PortLookupControlViewModel _portLookupControl;
        private List<CertificateViewModel> _childCertificateTemplates;
        private string _certificateDisplayList;
        private bool _isParent;
        private string _parentCertificateId;
        private DateTime? _dateFrom;
        private DateTime? _selectableStartDate;
        private DateTime? _dateTo;
        private string _issuedById;
        private string _issuedBy;
        private string _locationId;
        private string _location;
        private bool _isNotesPresent;
        private string _notes;
        private bool _isValidityRequired;
        private int? _validity;
        private bool _isCertificateExist;
        private bool? _isCheckBoxEnable;
        private string _annotation;
        private bool _isChecked;
        private string _certificateCode;
        private int _validityWidth;
        private int _beforeValidityWidth;
        private int _afterValidityWidth;
        private bool _isCertificateWindowBeforeExpiry;
        private bool _isCertificateWindowAfterExpiry;

        public bool IsInActive
        {
            get { return _isInActive; }
            set
            {
                // Set returns true only when the value actually changed, so IsActive is kept the
                // inverse and the fields are cleared on both transitions, including going back to
                // active, but not on repeated assignment of the same value.
                if (Set(() => IsInActive, ref _isInActive, value))
                {
                    IsActive = !IsInActive;
                    ClearAndDisableAllFields();
                }
            }
        }

        /// <summary>
        /// Guards AddExpiryDateValidation so the DateTo rule is registered at most once.
        /// </summary>
        public bool IsDateToValidationAdded
        {
            get { return _isDateToValidationAdded; }
            set { Set(() => IsDateToValidationAdded, ref _isDateToValidationAdded, value); }
        }

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public bool IsCertificatePerpetual
        {
            get { return _isCertificatePerpetual; }
            set { Set(() => IsCertificatePerpetual, ref _isCertificatePerpetual, value); }
        }

        public CompanyLookupControlViewModel CompanyLookupData
        {
            get { return _companyLookup; }
            set { Set(() => CompanyLookupData, ref _companyLookup, value); }
        }

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        public List<CertificateViewModel> ChildCertificateTemplates
        {
            get { return _childCertificateTemplates; }
            set { Set(() => ChildCertificateTemplates, ref _childCertificateTemplates, value); }
        }

        public string CertificateDisplayList
        {
            get { return _certificateDisplayList; }
            set { Set(() => CertificateDisplayList, ref _certificateDisplayList, value); }
        }

        public bool IsParent
        {
            get { return _isParent; }
            set { Set(() => IsParent, ref _isParent, value); }
        }

        public string ParentCertificateId
        {
            get { return _parentCertificateId; }
            set { Set(() => ParentCertificateId, ref _parentCertificateId, value); }
        }

        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set
            {
                // Order matters: the model is flagged dirty, then DateTo is recomputed from
                // Validity, then the earliest pickable date moves to one day after DateFrom;
                // clearing DateFrom clears SelectableStartDate as well.
                if (Set(() => DateFrom, ref _dateFrom, value))
                {
                    AddIsDirty();
                    SetDateToField();

                    if (value != null)
                    {
                        SelectableStartDate = value.Value.AddDays(1);
                    }
                    else
                    {
                        SelectableStartDate = value;
                    }
                }
            }
        }

        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        public DateTime? DateTo
        {
            get { return _dateTo; }
            set
            {
                // Rejects a DateTo whose calendar day is not after DateFrom's. For example,
                // Validity 0 makes SetDateToField produce the day before DateFrom, which lands
                // here, shows the alert and resets DateTo to null. The reset re-enters this
                // setter, but a null DateTo always passes the check, so it stops there.
                if (Set(() => DateTo, ref _dateTo, value))
                {
                    AddIsDirty();
                    if (!CommonFunctions.CheckIsValidExpiryDate(DateFrom, DateTo))
                    {
                        VMService.DialogService.Alert($"Expriy date should be greater than issued date.");
                        DateTo = null;
                    }
                }
            }
        }

        public string IssuedById
        {
            get { return _issuedById; }
            set
            {
                // Only the identifier marks the model dirty; the display name in IssuedBy is set
                // alongside it without doing so.
                if (Set(() => IssuedById, ref _issuedById, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string IssuedBy
        {
            get { return _issuedBy; }
            set { Set(() => IssuedBy, ref _issuedBy, value); }
        }

        public string LocationId
        {
            get { return _locationId; }
            set
            {
                // As with IssuedById, only the identifier marks the model dirty, not the Location
                // name.
                if (Set(() => LocationId, ref _locationId, value))
                {
                    AddIsDirty();
                }
            }
        }

        public string Location
        {
            get { return _location; }
            set { Set(() => Location, ref _location, value); }
        }

        public bool IsNotesPresent
        {
            get { return _isNotesPresent; }
            set { Set(() => IsNotesPresent, ref _isNotesPresent, value); }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                // Non-blank text is trimmed before comparing and storing, so re-entering the same
                // text with extra surrounding spaces counts as no change. Whitespace-only text is
                // stored untrimmed, and IsNotesPresent is then false.
                if (Set(() => Notes, ref _notes, !string.IsNullOrWhiteSpace(value) ? value.Trim() : value))
                {
                    AddIsDirty();

                    IsNotesPresent = !string.IsNullOrWhiteSpace(Notes);
                }
            }
        }

        public bool IsValidityRequired
        {
            get { return _isValidityRequired; }
            set { Set(() => IsValidityRequired, ref _isValidityRequired, value); }
        }

        public int? Validity
        {
            get { return _validity; }
            set
            {
                // Changing the period recomputes DateTo only when DateFrom is also set; clearing
                // Validity leaves the existing DateTo as it is.
                if (Set(() => Validity, ref _validity, value))
                {
                    SetDateToField();
                }
            }
        }

        public bool IsCertificateExist
        {
            get { return _isCertificateExist; }
            set { Set(() => IsCertificateExist, ref _isCertificateExist, value); }
        }

        public bool? IsCheckBoxEnable
        {
            get { return _isCheckBoxEnable; }
            set { Set(() => IsCheckBoxEnable, ref _isCheckBoxEnable, value); }
        }

        public string Annotation
        {
            get { return _annotation; }
            set { Set(() => Annotation, ref _annotation, value); }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }

        /// <summary>
        /// Computed on every read: a new, default KPI while the entity has no VesselCertificateId
        /// yet, otherwise the VesselCertificateAdded KPI.
        /// </summary>
        public KPI CertificateAddedKPI
        {
            get
            {
                if (Entity == null || string.IsNullOrWhiteSpace(Entity.VesselCertificateId))
                {
                    return new KPI();
                }
                else
                {
                    return KPI.VesselCertificateAdded;
                }
            }
        }

        
        public string CertificateCode
        {
            get { return _certificateCode; }
            set { Set(() => CertificateCode, ref _certificateCode, value); }
        }

        public int ValidityWidth
        {
            get { return _validityWidth; }
            set { Set(() => ValidityWidth, ref _validityWidth, value); }
        }

        public int BeforeValidityWidth
        {
            get { return _beforeValidityWidth; }
            set { Set(() => BeforeValidityWidth, ref _beforeValidityWidth, value); }
        }

        public int AfterValidityWidth
        {
            get { return _afterValidityWidth; }
            set { Set(() => AfterValidityWidth, ref _afterValidityWidth, value); }
        }

        public bool IsCertificateWindowBeforeExpiry
        {
            get { return _isCertificateWindowBeforeExpiry; }
            set { Set(() => IsCertificateWindowBeforeExpiry, ref _isCertificateWindowBeforeExpiry, value); }
        }

        public bool IsCertificateWindowAfterExpiry
        {
            get { return _isCertificateWindowAfterExpiry; }
            set { Set(() => IsCertificateWindowAfterExpiry, ref _isCertificateWindowAfterExpiry, value); }
        }

        /// <summary>
        /// Passes the entity and navigation context straight to the base detail view model; lookups
        /// are not created here but by BindLookControls.
        /// </summary>
        public CertificateViewModel(INavigationContext context, VesselCertificateDetail entity)
            : base(entity, context)
        {
        }

        /// <summary>
        /// Runs from the IsInActive setter. DateFrom is cleared before DateTo so the expiry check
        /// sees no issue date and does not raise its alert. Clearing the port selection also clears
        /// LocationId and Location via the port callback, but IssuedById and the company lookup
        /// selection are not touched.
        /// </summary>
        private void ClearAndDisableAllFields()
        {
            Annotation = null;
            DateFrom = null;
            DateTo = null;

            if (PortLookupControl != null)
            {
                PortLookupControl.SelectedItem = null;
            }

            IssuedBy = null;
            Notes = null;

            if (Items != null)
            {
                Items.Clear();
            }
        }

        /// <summary>
        /// Registers the DateTo property rule once, using the flag so repeated calls do not stack
        /// duplicate validators.
        /// </summary>
        public void AddExpiryDateValidation()
        {
            if (!IsDateToValidationAdded)
            {
                AddPropertyValidation(() => DateTo, () => GetExpiryValidationMessage());
                IsDateToValidationAdded = true;
            }
        }

        private string GetExpiryValidationMessage()
        {

            return string.Empty;
        }

        /// <summary>
        /// Replaces both lookup view models. The port picker starts with no selection; the company
        /// picker starts with an empty CompanySearchResponse and is given every CompanyTypeEnum
        /// value, so no company type is filtered out.
        /// </summary>
        public void BindLookControls()
        {
            var port = default(PortLookupWrapper);

            PortLookupControl = new PortLookupControlViewModel(NavigationContext, port, null, PortLookupControlOnSelectedItemChanged);
            var lookupValue = new CompanySearchResponse();
            var companyTypes = new List<CompanyTypeEnum>();

            foreach (var value in EnumsHelper.GetValues<CompanyTypeEnum>())
            {
                companyTypes.Add(value);
            }

            var parameters = new CompanyLookupParameters
            {
                SelectedItem = new BaseScrollItem<CompanySearchResponse>(lookupValue),
                CompanyTypes = companyTypes
            };
            CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, parameters, CompanyLookupOnSelectedItemChanged, false);
        }

        private void PortLookupControlOnSelectedItemChanged(PortLookupWrapper port)
        {
            // A selection counts only when it has an entity with a non-blank PortIdentifier;
            // anything else clears both location values.
            if (port != null && port.Entity != null && !string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
            {
                LocationId = port.Entity.PortIdentifier;
                Location = port.Entity.PortName;
            }
            else
            {
                LocationId = null;
                Location = null;
            }
        }

        private void CompanyLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> response)
        {
            // Same rule as the port callback: a blank CompanyId, a missing entity or a null
            // response clears both issuer values.
            if (response != null && response.Entity != null && !string.IsNullOrWhiteSpace(response.Entity.CompanyId))
            {
                IssuedById = response.Entity.CompanyId;
                IssuedBy = response.Entity.CompanyName;
            }
            else
            {
                IssuedById = null;
                IssuedBy = null;
            }
        }

        /// <summary>
        /// Expiry is the start date plus Validity months, minus one day; for example, DateFrom on
        /// the 10th with Validity 12 gives the 9th of the same month a year later. The result goes
        /// through the DateTo setter, so it is validated and marks the model dirty.
        /// </summary>
        private void SetDateToField()
        {
            if (DateFrom != null && Validity != null)
            {
                DateTo = DateFrom.Value.AddMonths(Validity.Value).AddDays(-1);
            }
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            // Hands the file names to the certificates navigation service together with the vessel
            // and this certificate's ID.
            VMService.ModuleNavigationService.Certificates.CertificateNavigateAddAttachments(NavigationContext, VesselId, null, files, ID);
        }

        private void CleanupChildCertificateTemplates()
        {
            // Each child gets Cleanup before the list is emptied and the property is set to null,
            // so no child view model stays alive after this.
            if (ChildCertificateTemplates != null)
            {
                ChildCertificateTemplates.ForEach(w => w.Cleanup());
                ChildCertificateTemplates.Clear();
                ChildCertificateTemplates = null;
            }
        }
    }
}
