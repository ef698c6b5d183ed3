using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselCertificates
{
    /// <summary>
    /// One issue of a vessel certificate as the edit and issue dialogs show it: the issue and
    /// expiry dates, where and by whom it was issued, and the notes. Save stores the edited issue,
    /// or issues a new one when the view model was not opened for editing.
    /// </summary>
    public class VescertificateDetailsViewModel : BaseEntityWrapper<VescertificateDetails>
    {
        #region Fields

        private readonly bool _isEdit;
        private PortLookupControlViewModel _portLookupLocation;
        private PortLookupWrapper _selectedPort;
        private CompanyLookupControlViewModel _companyLookupIssuedBy;
        private BaseScrollItem<CompanySearchResponse> _selectedCompany;
        private bool _isEditExpired;
        private bool _validateNotes;

        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor: the entity only, without lookups or rules.
        /// </summary>
        public VescertificateDetailsViewModel(VescertificateDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VescertificateDetailsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="entity">The certificate issue.</param>
        /// <param name="isEdit">True when the issue is edited in place; otherwise Save issues a new one.</param>
        /// <param name="showDeleteConfirmation">Whether a delete asks first.</param>
        public VescertificateDetailsViewModel(INavigationContext navigationContext, VescertificateDetails entity, bool isEdit = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, showDeleteConfirmation)
        {
            _isEdit = isEdit;
            BindLookupControls();
            CreateValidations();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VescertificateDetails.Vescertificate"/>: the parent certificate.
        /// </summary>
        public VescertificateDetails Vescertificate
        {
            get { return Entity?.Vescertificate; }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrCode"/>
        /// </summary>
        public string ScrCode
        {
            get { return Entity?.ScrCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrCode, value))
                {
                    Entity.ScrCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrCode);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrCertExtendedNo"/>
        /// </summary>
        public int? ScrCertExtendedNo
        {
            get { return Entity?.ScrCertExtendedNo; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrCertExtendedNo, value))
                {
                    Entity.ScrCertExtendedNo = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrCertExtendedNo);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrCertificate"/>
        /// </summary>
        public string ScrCertificate
        {
            get { return Entity?.ScrCertificate; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrCertificate, value))
                {
                    Entity.ScrCertificate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrCertificate);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrCertificateAnnotation"/>
        /// </summary>
        public string ScrCertificateAnnotation
        {
            get { return Entity?.ScrCertificateAnnotation; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrCertificateAnnotation, value))
                {
                    Entity.ScrCertificateAnnotation = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrCertificateAnnotation);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrIssueDate"/>
        /// </summary>
        public DateTime? ScrIssueDate
        {
            get { return Entity?.ScrIssueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrIssueDate, value))
                {
                    Entity.ScrIssueDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrIssueDate);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrExpiryDate"/>
        /// </summary>
        public DateTime? ScrExpiryDate
        {
            get { return Entity?.ScrExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrExpiryDate, value))
                {
                    Entity.ScrExpiryDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrExpiryDate);
                }
            }
        }

        /// <summary>
        /// <see cref="VescertificateDetails.ScrNotes"/>
        /// </summary>
        public string ScrNotes
        {
            get { return Entity?.ScrNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.ScrNotes, value))
                {
                    Entity.ScrNotes = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ScrNotes);
                }
            }
        }

        /// <summary>
        /// A certificate of any type but "Renewal" has no expiry date. The issue's own type is
        /// used, else its master certificate's type.
        /// </summary>
        public bool IsCertificatePerpetual
        {
            get
            {
                var type = Entity == null ? null : (!string.IsNullOrWhiteSpace(Entity.ScrType) ? Entity.ScrType : Entity.Vescertmaster?.CrtType);
                return type != "Renewal";
            }
        }

        /// <summary>
        /// Gets or sets the port lookup for where the certificate was issued.
        /// </summary>
        public PortLookupControlViewModel PortLookupLocation
        {
            get { return _portLookupLocation; }
            set { Set(() => PortLookupLocation, ref _portLookupLocation, value); }
        }

        /// <summary>
        /// Gets or sets the port the certificate was issued in; it sets the issue place of the entity.
        /// </summary>
        public PortLookupWrapper SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                if (Set(() => SelectedPort, ref _selectedPort, value) && Entity != null)
                {
                    Entity.ScrIssuedWhereId = value?.Entity?.PortIdentifier;
                    Entity.ScrIssuedWhere = value?.Entity?.PortName;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the company lookup for who issued the certificate.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookupIssuedBy
        {
            get { return _companyLookupIssuedBy; }
            set { Set(() => CompanyLookupIssuedBy, ref _companyLookupIssuedBy, value); }
        }

        /// <summary>
        /// Gets or sets the company that issued the certificate; it sets the issuer of the entity.
        /// </summary>
        public BaseScrollItem<CompanySearchResponse> SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                if (Set(() => SelectedCompany, ref _selectedCompany, value) && Entity != null)
                {
                    Entity.ScrIssuedById = value?.Entity?.CompanyId;
                    Entity.ScrIssuedBy = value?.Entity?.CompanyName;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the time allowed for editing has passed.
        /// </summary>
        public bool IsEditExpired
        {
            get { return _isEditExpired; }
            set { Set(() => IsEditExpired, ref _isEditExpired, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the notes are required.
        /// </summary>
        public bool ValidateNotes
        {
            get { return _validateNotes; }
            set { Set(() => ValidateNotes, ref _validateNotes, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the edited issue, or issues a new one.
        /// </summary>
        protected override Task<UpdateResponse<VescertificateDetails>> ExecuteSave(VescertificateDetails entity, CancellationToken token)
        {
            var request = new VescertRequest { VescertificateDetail = entity, RefetchAfterSave = true };
            return _isEdit
                ? VMService.DataService.SSCertificateManagerAPI.SaveVesselCertificate(request, token)
                : VMService.DataService.SSCertificateManagerAPI.IssueVesselCertificate(request, token);
        }

        /// <summary>
        /// Creates the port and company lookups, starting from the issue place and issuer the
        /// entity holds.
        /// </summary>
        private void BindLookupControls()
        {
            PortLookupWrapper port = null;
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.ScrIssuedWhereId))
            {
                port = new PortLookupWrapper(new PortDetail { PortIdentifier = Entity.ScrIssuedWhereId, PortName = Entity.ScrIssuedWhere ?? Entity.Port?.PrtName });
            }
            _selectedPort = port;
            PortLookupLocation = new PortLookupControlViewModel(NavigationContext, port, null, x => SelectedPort = x);

            BaseScrollItem<CompanySearchResponse> company = null;
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.ScrIssuedById))
            {
                company = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = Entity.ScrIssuedById, CompanyName = Entity.ScrIssuedBy ?? Entity.CompanyIssuor?.CmpName });
            }
            _selectedCompany = company;
            var companyTypes = new List<CompanyTypeEnum>();
            foreach (var value in EnumsHelper.GetValues<CompanyTypeEnum>())
            {
                companyTypes.Add(value);
            }
            CompanyLookupIssuedBy = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters { SelectedItem = company, CompanyTypes = companyTypes }, x => SelectedCompany = x);
        }

        /// <summary>
        /// The issue date is required; the expiry date is required unless the certificate is
        /// perpetual and must follow the issue date; the notes are required when ValidateNotes is set.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => ScrIssueDate, () => !ScrIssueDate.HasValue ? "Issued on cannot be blank." : string.Empty);
            AddPropertyValidation(() => ScrExpiryDate, () =>
            {
                if (!IsCertificatePerpetual && !ScrExpiryDate.HasValue)
                {
                    return "Expires on date cannot be blank.";
                }
                if (ScrIssueDate.HasValue && ScrExpiryDate.HasValue && ScrExpiryDate <= ScrIssueDate)
                {
                    return "Expires on date should be greater than issued on date.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => ScrNotes, () => ValidateNotes && string.IsNullOrWhiteSpace(ScrNotes) ? "Notes cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Releases the lookups.
        /// </summary>
        public override void Cleanup()
        {
            if (PortLookupLocation != null)
            {
                PortLookupLocation.Cleanup();
                PortLookupLocation = null;
            }
            if (CompanyLookupIssuedBy != null)
            {
                CompanyLookupIssuedBy.Cleanup();
                CompanyLookupIssuedBy = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
