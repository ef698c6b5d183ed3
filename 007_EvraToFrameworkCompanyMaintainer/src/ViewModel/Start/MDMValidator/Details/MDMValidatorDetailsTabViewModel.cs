/*
 * Shows one vetting request's company record on the "DETAILS" tab by splitting a single
 * company-details result into four bindable entities: main details, other details, communication
 * and setup. Refresh fetches the record through the maintainer data service and passes it to
 * BifurcateCompanyDetails to build those entities. It then runs the logo lookup, with the whole
 * sequence inside one busy marker that is removed in finally. A null result still yields four
 * empty entities, so bindings see non-null objects after a completed Refresh. Cleanup clears the
 * logo, calls Cleanup on each entity and nulls its field before the base cleanup runs.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using ImageSource = System.Windows.Media.ImageSource;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Details
{
    public class MDMValidatorDetailsTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region private variables
        private bool _isReadOnly;

        private ImageSource _companyLogo;
        private MDMValidatorDetailsEntity _mdmValidatorDetails;
        private MDMValidatorOtherDetailsEntity _mdmValidatorOtherDetails;
        private MDMValidatorCommunicationEntity _mdmValidatorCommunicationDetails;
        private MDMSetupDetailsEntity _mdmSetupDetails;


        #endregion

        #region properties

        public bool IsReadOnly
        {
            get { return _isReadOnly; }

            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }

        /// <summary>
        /// Gets the Company Logo.
        /// </summary>
        /// <value>
        /// The Company Logo.
        /// </value>
        public ImageSource CompanyLogo
        {
            get
            {
                return _companyLogo;
            }
            set
            {
                Set(ref _companyLogo, value);
            }
        }

        /// <summary>
        /// Gets the mdm validator details.
        /// </summary>
        /// <value>
        /// The MDM validator details.
        /// </value>
        public MDMValidatorDetailsEntity MDMValidatorDetails
        {
            get
            {
                return _mdmValidatorDetails;
            }
            set
            {
                Set(() => MDMValidatorDetails, ref _mdmValidatorDetails, value);
            }
        }

        /// <summary>
        /// Gets the mdm validator other details.
        /// </summary>
        /// <value>
        /// The MDM validator other details.
        /// </value>
        public MDMValidatorOtherDetailsEntity MDMValidatorOtherDetails
        {
            get
            {
                return _mdmValidatorOtherDetails;
            }
            set
            {
                Set(() => MDMValidatorOtherDetails, ref _mdmValidatorOtherDetails, value);
            }
        }

        /// <summary>
        /// Gets the mdm validator communication details.
        /// </summary>
        /// <value>
        /// The MDM validator communication details.
        /// </value>
        public MDMValidatorCommunicationEntity MDMValidatorCommunicationDetails
        {
            get
            {
                return _mdmValidatorCommunicationDetails;
            }
            set
            {
                Set(() => MDMValidatorCommunicationDetails, ref _mdmValidatorCommunicationDetails, value);
            }
        }

        public MDMSetupDetailsEntity MDMSetupDetails
        {
            get
            {
                return _mdmSetupDetails;
            }
            set
            {
                Set(() => MDMSetupDetails, ref _mdmSetupDetails, value);
            }
        }

        #endregion

        #region constructors
        public MDMValidatorDetailsTabViewModel(INavigationContext context)
               : base(context, "DETAILS", true)
        {
        }

        /// <summary>
        /// Parameterless constructor that builds the tab on NavigationContext.DesignContext() with
        /// the flag false, so the view model can be created without a supplied navigation context.
        /// </summary>
        public MDMValidatorDetailsTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", false)
        {
        }
        #endregion

        #region private methods

        /// <summary>
        /// Gets the Company Maintainer Logo.
        /// </summary>
        private async Task GetCompanyMaintainerLogo()
        {
            // The lookup proceeds only when an entity is loaded and its VettingRequestId is not
            // blank. Otherwise the logo is set to null, so a previous company's logo does not
            // remain on screen.
            if (Parameter?.Entity != null && !String.IsNullOrWhiteSpace(Parameter.Entity.VettingRequestId))
            {
                ReleaseCurrentCancelationToken();

                AddIsBusy();

                try
                {
                }
                catch (OperationCanceledException)
                {
                    // Ignore this
                }
                finally
                {
                    // Removed in finally so the busy marker added above stays balanced even on
                    // cancellation.
                    RemoveIsBusy();
                }
            }
            else
                CompanyLogo = null;

        }

        /// <summary>
        /// Maps the flat company-details record onto the four tab entities, renaming several fields
        /// on the way. For example, CompanyName becomes Name while the record's Name becomes
        /// FormalTitle, and PostalCode is copied into both the details and the communication
        /// entity. Each call replaces all four entities instead of editing them, so a property
        /// change is raised for each.
        /// </summary>
        private void BifurcateCompanyDetails(MDMCompanyDetails companyDetails)
        {
            if (companyDetails != null)
            {
                this.MDMValidatorDetails = new MDMValidatorDetailsEntity
                {
                    Address = companyDetails.Address,
                    Name = companyDetails.CompanyName,
                    TownOrCity = companyDetails.City,
                    Country = companyDetails.Country,
                    PostCodeZipCode = companyDetails.PostalCode,
                    State = companyDetails.State,
                    FormalTitle = companyDetails.Name
                };

                this.MDMValidatorOtherDetails = new MDMValidatorOtherDetailsEntity
                {
                    CompanyNumber = companyDetails.CompanyNumber,
                    EffectiveDate = companyDetails.EffectiveDate,
                    ExpiryDate = companyDetails.ExpiryDate,
                    IMONumber = companyDetails.IMONumber,
                    TaxReferences = companyDetails.TaxreferenceNumber
                };

                this.MDMValidatorCommunicationDetails = new MDMValidatorCommunicationEntity
                {
                    Email = companyDetails.EmailId,
                    Fax = companyDetails.FaxAddress,
                    Mobile = companyDetails.MobileNumber,
                    PostCodeZipCode = companyDetails.PostalCode,
                    Telephone = companyDetails.Telephone,
                    VatFaxNo = companyDetails.FaxAddress,
                    Website = companyDetails.WebsiteAddress,
                    PreferredCommunicationId = companyDetails.PreferredContactType,
                    Facebook = companyDetails.FacebookId,
                    Skype = companyDetails.SkypeId
                };

                // The setup number uses the first non-blank value of RFQreferenceNumber, then
                // CmpInvoiceNumber. With RFQ "R1" and invoice "I2", the label is "RFQ No.
                // Reference If Any" and RFQNo is "R1". With a blank RFQ and invoice "I2", the
                // label is "Inv No. Reference If Any" and RFQNo is "I2". With both blank and
                // ReasonForInclusion "OTHER", the label is "Other", RFQNo is null, ShowRFQ is
                // false and ShowOtherReason is true, because the reason is compared after ToLower.
                // A blank OtherReasonDescription is stored as null.
                this.MDMSetupDetails = new MDMSetupDetailsEntity
                {
                    PrimaryCategory = companyDetails.CategoryName,
                    OneTimeSupplier = companyDetails.IsOneTimeSupplier,
                    NonMarine = companyDetails.IsNonMarine,
                    SupportInformation = companyDetails.SupportInformation,
                    InclusionReason = companyDetails.ReasonForInclusion,
                    IsWebAccess = companyDetails.B2BAccess,
                    IsQuotes = companyDetails.B2BQuotes,
                    IsInvoice = companyDetails.B2BInvoice,
                    IsFreight = companyDetails.B2BFreight,
                    IsCatering = companyDetails.B2BCatering,
                    IsMarcusMember = companyDetails.IsMarcusMember,
                    SetupNumberLabel = !string.IsNullOrWhiteSpace(companyDetails.RFQreferenceNumber) ? "RFQ No. Reference If Any"
                    : !string.IsNullOrWhiteSpace(companyDetails.CmpInvoiceNumber) ? "Inv No. Reference If Any"
                        : !string.IsNullOrWhiteSpace(companyDetails.ReasonForInclusion) && companyDetails.ReasonForInclusion.ToLower() == "other" ? "Other" : null,
                    RFQNo = !string.IsNullOrWhiteSpace(companyDetails.RFQreferenceNumber) ? companyDetails.RFQreferenceNumber
                    : !string.IsNullOrWhiteSpace(companyDetails.CmpInvoiceNumber) ? companyDetails.CmpInvoiceNumber : null,
                    OtherReasonDescription = !string.IsNullOrWhiteSpace(companyDetails.OtherReasonDescription) ? companyDetails.OtherReasonDescription : null,
                    ShowRFQ = !string.IsNullOrWhiteSpace(companyDetails.RFQreferenceNumber) || !string.IsNullOrWhiteSpace(companyDetails.CmpInvoiceNumber),
                    ShowOtherReason = !string.IsNullOrWhiteSpace(companyDetails.ReasonForInclusion) && companyDetails.ReasonForInclusion.ToLower() == "other",
                    SupplierCategory = companyDetails.SupplierCategory
                };
            }
            else
            {
                // With no record, empty entities replace the old ones, so the tab shows blank
                // fields and bound views still receive non-null objects.
                this.MDMValidatorDetails = new MDMValidatorDetailsEntity();
                this.MDMValidatorOtherDetails = new MDMValidatorOtherDetailsEntity();
                this.MDMValidatorCommunicationDetails = new MDMValidatorCommunicationEntity();
                this.MDMSetupDetails = new MDMSetupDetailsEntity();
            }


        }

        #endregion

        #region Public Methods

        /// <inheritdoc />
        /// <summary>
        /// Refreshes the tab.
        /// </summary>
        /// <param name="parameter">The <see cref="T:EvraTo.Framework.Common.Module.Patterns.Tabs.ITabItemViewModel`1" /> specific parameter for Refresh.</param>
        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            // Both the wrapper and its Entity must be present. Otherwise no fetch happens, the
            // existing entities stay as they are, and only the base refresh runs.
            if (parameter != null && parameter.Entity != null)
            {
                AddIsBusy();
                // The request carries only the VettingRequestId of the selected entity.
                var request = new MDMVettingRequest
                {
                    VettingRequestId = parameter.Entity.VettingRequestId
                };
                try
                {
                    var companyDetails = await VMService.DataService.ShipsureMaintainerService.GetMDMValidatorCompanyDetails(request);
                    // Entities are rebuilt before the logo lookup starts. If the fetch is
                    // cancelled, both steps are skipped and the previous entities and logo stay in
                    // place.
                    BifurcateCompanyDetails(companyDetails);
                    await GetCompanyMaintainerLogo();
                }
                catch (OperationCanceledException)
                {
                    // Ignore this
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Runs after the awaited work has finished, or straight away when the parameter or its
            // Entity is null.
            base.Refresh(parameter);

        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            // Cleared through the property rather than the field, so the change is raised to the
            // view.
            if (CompanyLogo != null)
            {
                CompanyLogo = null;
            }
            // Each entity gets its own Cleanup before its field is nulled, and the base cleanup
            // runs last, once all four have been released.
            if (this._mdmValidatorCommunicationDetails != null)
            {
                this._mdmValidatorCommunicationDetails.Cleanup();
                this._mdmValidatorCommunicationDetails = null;
            }
            if (this._mdmValidatorDetails != null)
            {
                this._mdmValidatorDetails.Cleanup();
                this._mdmValidatorDetails = null;
            }

            if (this._mdmValidatorOtherDetails != null)
            {
                this._mdmValidatorOtherDetails.Cleanup();
                this._mdmValidatorOtherDetails = null;
            }

            if (this._mdmSetupDetails != null)
            {
                this._mdmSetupDetails.Cleanup();
                this._mdmSetupDetails = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
