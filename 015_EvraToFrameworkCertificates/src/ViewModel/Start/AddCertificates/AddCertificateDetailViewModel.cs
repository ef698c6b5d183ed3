/*
 * Drives the wizard step where the user fills in details for each certificate chosen earlier,
 * working on a certificate collection handed in by the caller and also passed to the base step.
 * The constructor subscribes to that collection's changes; each change (re)attaches a
 * property-changed handler and expiry-date validation to every certificate, and each property
 * change asks the wizard to re-evaluate its commands. CanGoNext decides from the active
 * certificates' required fields whether the step can advance, Validate runs every certificate's
 * own validation, and GoNext trims annotations before moving on. Cleanup detaches all handlers
 * before releasing the collection and the vessel header.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates
{
    public class AddCertificateDetailViewModel : WizardStepViewModel
    {
        #region private property

        /// <summary>
        /// Certificates edited in this step; the same instance received as the constructor's shared
        /// object, so edits here are visible to anything else holding it.
        /// </summary>
        private SpecialisedObservableCollection<CertificateViewModel> _checkedCertificates;
        /// <summary>
        /// Header details of the vessel the certificates belong to; this step releases it in
        /// Cleanup.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        #endregion


        #region public property

        /// <summary>
        /// Raises property-changed through Set when replaced; replacing it does not move the
        /// collection-changed subscription made in the constructor.
        /// </summary>
        public SpecialisedObservableCollection<CertificateViewModel> CheckedCertificates
        {
            get { return _checkedCertificates; }
            set { Set(() => CheckedCertificates, ref _checkedCertificates, value); }
        }

        /// <summary>
        /// Vessel header shown with the step; released and nulled in Cleanup.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        #endregion

        #region constructor initialize command

        /// <summary>
        /// Runtime constructor: the shared collection is both passed to the base step and kept
        /// here, and the collection-changed handler is attached only when it is not null.
        /// </summary>
        public AddCertificateDetailViewModel(INavigationContext context, Action raiseCommandChangesAction, SpecialisedObservableCollection<CertificateViewModel> sharedObject, VesselHeaderDetailViewModel vesselHeaderDetail)
            : base(context, "Certificate Details", raiseCommandChangesAction, sharedObject, 2)
        {
            CheckedCertificates = sharedObject;
            this.VesselHeaderDetail = vesselHeaderDetail;
            if (CheckedCertificates != null)
            {
                CheckedCertificates.ToList().Sort();
                // Subscribing here is what later hooks each certificate's property changes and
                // expiry validation, through the collection-changed handler.
                CheckedCertificates.CollectionChanged += CheckedCertificates_CollectionChanged;
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer; it fills sample data only in design mode and
        /// otherwise leaves CheckedCertificates null, which the other members check for.
        /// </summary>
        public AddCertificateDetailViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, null, null, 2)
        {
            if (base.IsInDesignMode)
            {
                // Sample collection built on a design navigation context.
                CheckedCertificates = new SpecialisedObservableCollection<CertificateViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                // One owner-company filter shared by all four sample company lookups.
                CompanyLookupParameters _companyFilterParameter = new CompanyLookupParameters()
                {
                    CompanyType = CompanyTypeEnum.Owner,
                    SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse())
                };

                // Four samples that differ only in validity and expiry windows: 30 with windows of
                // 2 and 4 on, 30 with 15 and 4 on, 12 with both windows off at 0, and 12 with
                // windows off but values 2 and 4 kept.
                List<CertificateViewModel> selectedCertificateList = new List<CertificateViewModel>()
                {
                    new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                    {
                        // Annotation is filled because AppendCertificateName is true, which
                        // CanGoNext requires of an active certificate.
                        CertificateCode = "1.2.3",
                        CertificateName = "Test Certificate",
                        AppendCertificateName = true,
                        Annotation = "Version 1.0",
                        DateFrom = new DateTime(2005, 5, 6),
                        DateTo = new DateTime(2008, 1, 4),
                        IsValidityRequired = true,
                        CertifcateType = "Renewal",
                        Validity = 30,
                        ValidityWidth= 166,
                        AfterValidityWidth = 25,
                        BeforeValidityWidth = 25,
                        CertificateWindowBeforeExpiry = 2,
                        IsCertificateWindowBeforeExpiry = true,
                        CertificateWindowAfterExpiry = 4,
                        IsCertificateWindowAfterExpiry = true,
                        Items = new DocumentDetailCollectionViewModel(),
                        Notes = "Test remarks.",
                        PortLookupControl = new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail()), string.Empty, null)
                        {
                            // Sample port selection shown in the location lookup.
                            SelectedItem = new PortLookupWrapper(new PortDetail()
                            {
                                CountryCode = "JPN",
                                PortName = "Heekoshi",
                                PortIdentifier = "JPN"
                            })
                        },
                        CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, _companyFilterParameter, null, false)
                        {
                            SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyName = "Germany" }, NavigationContext)
                        }
                    },
                     new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                     {
                         CertificateCode = "1.2.3",
                         CertificateName = "Test Certificate",
                         AppendCertificateName = true,
                         Annotation = "Version 1.0",
                         DateFrom = new DateTime(2005, 5, 6),
                         DateTo = new DateTime(2008, 1, 4),
                         IsValidityRequired = true,
                         CertifcateType = "Renewal",
                         Validity = 30,
                         ValidityWidth= 166,
                         AfterValidityWidth = 25,
                         BeforeValidityWidth = 25,
                         CertificateWindowBeforeExpiry = 15,
                         IsCertificateWindowBeforeExpiry = true,
                         CertificateWindowAfterExpiry = 4,
                         IsCertificateWindowAfterExpiry = true,
                         Items = new DocumentDetailCollectionViewModel(),
                         Notes = "Test remarks.",
                         PortLookupControl = new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail()), string.Empty, null)
                         {
                             // Same sample port as the first certificate.
                             SelectedItem = new PortLookupWrapper(new PortDetail()
                             {
                                 CountryCode = "JPN",
                                 PortName = "Heekoshi",
                                 PortIdentifier = "JPN"
                             })
                         },
                        CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, _companyFilterParameter, null, false)
                        {
                            SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyName = "Germany" }, NavigationContext)
                        }
                     },
                    new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                    {
                        CertificateCode = "1.2.3",
                        CertificateName = "Test Certificate",
                        AppendCertificateName = true,
                        Annotation = "Version 1.0",
                        DateFrom = new DateTime(2005, 5, 6),
                        DateTo = new DateTime(2008, 1, 4),
                        IsValidityRequired = true,
                        CertifcateType = "Renewal",
                        Validity = 12,
                        ValidityWidth= 166,
                        AfterValidityWidth = 25,
                        BeforeValidityWidth = 25,
                        CertificateWindowBeforeExpiry =0,
                        IsCertificateWindowBeforeExpiry = false,
                        CertificateWindowAfterExpiry =0,
                        IsCertificateWindowAfterExpiry = false,
                        Items = new DocumentDetailCollectionViewModel(),
                        Notes = "Test remarks.",
                        PortLookupControl = new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail()), string.Empty, null)
                        {
                            // Same sample port again, so only the validity and window values tell
                            // the samples apart.
                            SelectedItem = new PortLookupWrapper(new PortDetail()
                            {
                                CountryCode = "JPN",
                                PortName = "Heekoshi",
                                PortIdentifier = "JPN"
                            })
                        },
                        CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, _companyFilterParameter, null, false)
                        {
                            SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyName = "Germany" }, NavigationContext)
                        }
                    },
                    new CertificateViewModel(NavigationContext, new VesselCertificateDetail())
                    {
                        CertificateCode = "1.2.3",
                        CertificateName = "Test Certificate",
                        AppendCertificateName = true,
                        Annotation = "Version 1.0",
                        DateFrom = new DateTime(2005, 5, 6),
                        DateTo = new DateTime(2008, 1, 4),
                        IsValidityRequired = true,
                        CertifcateType = "Renewal",
                        Validity = 12,
                         ValidityWidth= 166,
                        AfterValidityWidth = 25,
                        BeforeValidityWidth = 25,
                        CertificateWindowBeforeExpiry = 2,
                        IsCertificateWindowBeforeExpiry = false,
                        CertificateWindowAfterExpiry =4,
                        IsCertificateWindowAfterExpiry = false,
                        Items = new DocumentDetailCollectionViewModel(),
                        Notes = "Test remarks.",
                        PortLookupControl = new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail()), string.Empty, null)
                        {
                            // Same sample port as the others.
                            SelectedItem = new PortLookupWrapper(new PortDetail()
                            {
                                CountryCode = "JPN",
                                PortName = "Heekoshi",
                                PortIdentifier = "JPN"
                            })
                        },
                        CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, _companyFilterParameter, null, false)
                        {
                            SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyName = "Germany" }, NavigationContext)
                        }
                    }
                };

                // Adding the samples to the collection makes them visible to the designer.
                CheckedCertificates.AddRange(selectedCertificateList);
            }
        }

        #endregion

        #region base viewmodel class overridden methods  

        /// <summary>
        /// Overall result is true only if the base step and every certificate validate.
        /// </summary>
        public override bool Validate()
        {
            // Starts true so an empty or null collection leaves the result to the base validation
            // alone.
            bool isValid = true;

            if (CheckedCertificates != null && CheckedCertificates.Any())
            {
                // The non-short-circuit & makes every certificate run its own Validate even after
                // one has failed, so all of them can show their errors at once; with && the later
                // ones would be skipped.
                CheckedCertificates.ToList().ForEach(x => isValid = x.Validate() & isValid);
            }
            // The base validation is also always evaluated, whatever the certificates returned.
            return base.Validate() & isValid;
        }

        /// <summary>
        /// Inactive certificates are ignored by every field check, but at least one certificate
        /// must be active.
        /// </summary>
        public override bool CanGoNext()
        {
            // Starts false; the branches below set it.
            bool isValid = false;

            // Blocks when the collection is null or an active certificate lacks a start date,
            // location or issuer; Convert.ToString turns a null value into an empty string, so a
            // missing value counts as blank.
            if (CheckedCertificates == null || CheckedCertificates.Any(x => !x.IsInActive && string.IsNullOrWhiteSpace(System.Convert.ToString(x.DateFrom))) || CheckedCertificates.Any(x => !x.IsInActive && string.IsNullOrWhiteSpace(x.LocationId)) || CheckedCertificates.Any(x => !x.IsInActive && string.IsNullOrWhiteSpace(x.IssuedBy)))
            {
                isValid = false;
            }
            else
            {
                isValid = true;
            }

            // The outer Any only skips the inner scan when every certificate is perpetual.
            if (CheckedCertificates != null && CheckedCertificates.Any(x => !x.IsCertificatePerpetual))
            {
                // End date is required only for active, non-perpetual certificates; a perpetual
                // one may leave DateTo empty.
                isValid = isValid && !CheckedCertificates.Any(x => !x.IsInActive && !x.IsCertificatePerpetual && string.IsNullOrWhiteSpace(System.Convert.ToString(x.DateTo)));
            }

            // Outer test also looks at inactive certificates, while the inner scan counts only
            // active ones.
            if (CheckedCertificates != null && CheckedCertificates.Any(x => x.AppendCertificateName.Value))
            {
                // An active certificate that appends its name needs a non-blank annotation.
                isValid = isValid && !CheckedCertificates.Any(x => !x.IsInActive && x.AppendCertificateName.Value && string.IsNullOrWhiteSpace(x.Annotation));
            }
            // Final rule: not all certificates may be inactive. Example: three certificates with
            // all three inactive gives 3 equal to 3, so the step cannot advance even though every
            // field check passed.
            return isValid && CheckedCertificates.Count(x => x.IsInActive) != CheckedCertificates.Count();
        }

        /// <summary>
        /// Runs when the wizard leaves the step; it changes data only and does not navigate itself.
        /// </summary>
        public override void GoNext()
        {
            // Only active certificates that append their name are touched, the same set whose
            // annotation CanGoNext requires to be non-blank.
            if (CheckedCertificates != null && CheckedCertificates.Any(x => !x.IsInActive && x.AppendCertificateName.Value))
            {
                // Trimming removes leading and trailing spaces the user typed around the
                // annotation before it is passed on.
                CheckedCertificates.Where(y => !y.IsInActive && y.AppendCertificateName.Value).ToList().ForEach(x => x.Annotation = x.Annotation.Trim());
            }
        }

        /// <summary>
        /// Marks the step clean by clearing the dirty flag on each certificate and on each of its
        /// attached items before the base step clears its own.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (CheckedCertificates != null && CheckedCertificates.Any())
            {
                CheckedCertificates.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    // Certificates with null or empty item lists are skipped, so only existing
                    // items are cleared.
                    if (x.Items != null && x.Items.Any())
                    {
                        x.Items.ToList().ForEach(y => y.ClearIsDirty());
                    }
                });
            }
            // Runs even when the collection is null or empty.
            base.ClearStepIsDirty();
        }

        #endregion

        #region private method

        //For Raising CanGoNext on change of Certificate properties.
        void CheckedCertificates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventOccurred)
        {
            // Every change event walks the whole collection, not only the items named in the event
            // arguments.
            if (CheckedCertificates != null && CheckedCertificates.Any())
            {
                CheckedCertificates.ToList().ForEach(x =>
                {
                    // Removing the handler before adding it keeps one subscription per certificate
                    // even though this runs for existing items on each collection change.
                    x.PropertyChanged -= CheckedCertificateChanged;
                    x.PropertyChanged += CheckedCertificateChanged;
                    // Expiry-date validation is added again to every certificate on each
                    // collection change.
                    x.AddExpiryDateValidation();
                });
            }
        }

        //For Raising CanGoNext on change of Certificate properties.
        private void CheckedCertificateChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on any subscribed certificate triggers this, without filtering
            // by property name, so CanGoNext is re-evaluated after each edit.
            RaiseCommandChanges();
        }

        #endregion

        #region Dispose resources
        /// <summary>
        /// Order matters: per-certificate and collection handlers are removed before the collection
        /// is reset, so any change notification raised while clearing cannot reattach handlers or
        /// rerun expiry validation.
        /// </summary>
        public override void Cleanup()
        {
            if (CheckedCertificates != null)
            {
                // Detaches from each certificate so they no longer call back into this step after
                // cleanup.
                CheckedCertificates.ToList().ForEach(x => x.PropertyChanged -= CheckedCertificateChanged);
                CheckedCertificates.CollectionChanged -= CheckedCertificates_CollectionChanged;
                // Reset and then Cleanup release the collection's contents; since it is shared,
                // other holders see it emptied too.
                CheckedCertificates.Reset();
                CheckedCertificates.Cleanup();
                // Nulling it makes the null guards in the other members skip their work after
                // cleanup.
                CheckedCertificates = null;
            }
            if (_vesselHeaderDetail != null)
            {
                // The vessel header is cleaned up and dropped through the field, without going
                // through the property setter.
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            // Base cleanup runs last, after this step's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
