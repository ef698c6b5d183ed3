/*
 * Runs a three-step wizard that adds a vessel certificate with its child certificates, or adds new
 * child certificates to one the vessel already holds. Refresh reads the navigation parameters,
 * sets the vessel ids and edit mode, and builds the certificate lookup, whose selection callback
 * sets SelectedTypeOfCertificate and so starts SetRootCertificateDetails to fetch the parent
 * certificate and any restrictions from the vessel service. Step one takes the checked parent and
 * children into CheckedCertificates, step two walks them one at a time through
 * CurrentCertificateIndex, and step three saves. CanNext gates the Next button at each step, while
 * StepPrev walks back or closes. Save assembles ParentEntity with its child records, and
 * SaveCertificate sends it, then closes the dialog and notifies the summary item.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// Wizard state lives in WizardStep. Every transition in this class makes one of StepOne,
    /// StepTwo and StepThree Visible and collapses the other two. CanNext, StepNext and StepPrev
    /// therefore find the current step by testing them in order one, two, three.
    /// </summary>
    [Obsolete]
    public class CertificateDialogViewModel : BaseNavigationViewModel
    {
        #region VARIABLES

        #region Private Variables

        private string _parentId;
        /// <summary>
        /// True when the parent's certificate type equals the description of
        /// CertificateType.Perpetual. It is read from the loaded ParentEntity when the parent
        /// already exists, or from CheckedTemp.Type when the parent is new.
        /// </summary>
        private bool _isCertificatePerpetual;

        /// <summary>
        /// Vessel identifier taken from the summary item's menu entry in Refresh. It is sent in the
        /// lookup request and stamped as VesId on the parent and on every child record at save
        /// time.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Filled only in edit mode, from the certificate being edited, and passed to
        /// GetVesselCertificate so the server can answer for that existing vessel certificate.
        /// </summary>
        private string _vesselCertificateId;
        private string _vesselTypeId;

        /// <summary>
        /// Summary item passed in by navigation. After a successful save it receives a Changed
        /// entity message.
        /// </summary>
        private CertificateSummaryItemViewModel _parameter;
        /// <summary>
        /// Position in CheckedCertificates during step two. StepNext and StepPrev bring it back
        /// into 0..Count-1 after each move, and on entering step three it stays at the last item.
        /// </summary>
        private int _currentCertificateIndex;
        /// <summary>
        /// Rebuilt on every step-one Next. When the parent is new, it comes first; then follow the
        /// checked children that have no vessel certificate yet. Step two edits these in order and
        /// Save turns them into records.
        /// </summary>
        private SpecialisedObservableCollection<VesCertViewModel> _checkedCertificates;
        /// <summary>
        /// Restrictions returned with the parent certificate, or null when there are none. In edit
        /// mode a non-null value keeps Next disabled on step one.
        /// </summary>
        private List<CertificateRestrictionInvalidResponseWrapper> _restrictionDetail;
        /// <summary>
        /// Record that SaveCertificate sends. It is loaded from the server when the parent already
        /// exists, or built from the parent view model in StepNext and Save when it is new.
        /// </summary>
        private VescertificateDetails _parentEntity;
        private VesCertViewModel _currentCertificate;
        private WizardSteps _wizardStep;
        private string _certificateDetailTitle;
        /// <summary>
        /// Holds at most one item: the parent certificate returned by the service, with its child
        /// templates underneath. StepNext reads its first element as the parent.
        /// </summary>
        private SpecialisedObservableCollection<VesCertViewModel> _rootCertificateDetail;
        /// <summary>
        /// Set after the first save that returns a result, so a second SaveCertificate call does
        /// not send the certificate again.
        /// </summary>
        bool _isCertificateSaved = false;
        private bool _isEditMode;

        private CertificateLookupControlViewModel _certificateLookup;
        private Lookup _selectedTypeOfCertificate;

        /// <summary>
        /// Drives the note in the view. It is true when some child template of the root already
        /// exists on the vessel.
        /// </summary>
        private bool _isNoteAvailable;

        #endregion

        #region Commands

        private RelayCommand _nextCommand;
        private RelayCommand _prevCommand;

        #endregion
        public bool IsCertificatePerpetual
        {
            get { return _isCertificatePerpetual; }
            set { Set(() => IsCertificatePerpetual, ref _isCertificatePerpetual, value); }
        }
        public int CurrentCertificateIndex
        {
            get
            {
                return _currentCertificateIndex;
            }
            set
            {
                Set(() => CurrentCertificateIndex, ref _currentCertificateIndex, value);
            }
        }
        /// <summary>
        /// One-based form of CurrentCertificateIndex for display, so index 0 shows as 1. It has no
        /// backing field, so StepNext and StepPrev raise its change by hand after moving the index.
        /// </summary>
        public int CurrentCertificateDisplayIndex { get { return _currentCertificateIndex + 1; } }
        /// <summary>
        /// Returns 0 when no certificates have been collected yet.
        /// </summary>
        public int CertificateCount { get { return CheckedCertificates != null ? CheckedCertificates.Count : 0; } }
        public SpecialisedObservableCollection<VesCertViewModel> CheckedCertificates { get { return _checkedCertificates; } set { Set(() => CheckedCertificates, ref _checkedCertificates, value); } }
        public List<CertificateRestrictionInvalidResponseWrapper> RestrictionDetail { get { return _restrictionDetail; } set { Set(() => RestrictionDetail, ref _restrictionDetail, value); } }
        public VescertificateDetails ParentEntity { get { return _parentEntity; } set { Set(() => ParentEntity, ref _parentEntity, value); } }
        public VesCertViewModel CurrentCertificate { get { return _currentCertificate; } set { Set(() => CurrentCertificate, ref _currentCertificate, value); } }
        public WizardSteps WizardStep
        {
            get { return _wizardStep; }
            set { Set(() => WizardStep, ref _wizardStep, value); }
        }
        public string PrevButtonText
        {
            get { return _prevButtonText; }
            set { Set(() => PrevButtonText, ref _prevButtonText, value); }
        }
        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { Set(() => NextButtonText, ref _nextButtonText, value); }
        }
        /// <summary>
        /// The parent view model taken from RootCertificateDetail when step one is left.
        /// ResetParentCertificate fills it from the server, and SaveCertificate reads its file
        /// fields for the upload.
        /// </summary>
        public VesCertViewModel CheckedTemp { get; set; }
        public string CertificateDetailTitle { get { return _certificateDetailTitle; } set { Set(() => CertificateDetailTitle, ref _certificateDetailTitle, value); } }
        /// <summary>
        /// Replacing this collection changes what CanNext and IsNoteAvailable see, so the methods
        /// that set it call RaiseCommandChanges afterwards.
        /// </summary>
        public SpecialisedObservableCollection<VesCertViewModel> RootCertificateDetail
        {
            get { return _rootCertificateDetail; }
            set
            {
                if (Set(() => RootCertificateDetail, ref _rootCertificateDetail, value))
                    RaisePropertyChanged("RootCertificateDetail");
            }
        }

        public bool IsEditMode { get { return _isEditMode; } set { Set(() => IsEditMode, ref _isEditMode, value); } }
        public CertificateLookupControlViewModel CertificateLookup { get { return _certificateLookup; } set { Set(() => CertificateLookup, ref _certificateLookup, value); } }
        /// <summary>
        /// Setting a new lookup with a non-blank Identifier starts the parent certificate fetch.
        /// The returned task is not awaited, so the setter returns before RootCertificateDetail is
        /// filled. A null or blank selection leaves the current details untouched.
        /// </summary>
        public Lookup SelectedTypeOfCertificate
        {
            get { return _selectedTypeOfCertificate; }
            set
            {
                if (Set(() => SelectedTypeOfCertificate, ref _selectedTypeOfCertificate, value))
                {
                    if (SelectedTypeOfCertificate != null && !String.IsNullOrWhiteSpace(SelectedTypeOfCertificate.Identifier))
                    {
                        SetRootCertificateDetails();
                    }
                }
            }
        }
        public bool IsNoteAvailable { get { return _isNoteAvailable; } set { Set(() => IsNoteAvailable, ref _isNoteAvailable, value); } }

        #endregion END VARIABLES


        #region COMMANDS
        /// <summary>
        /// Created on first access and cached. CanNext decides whether it is enabled, and
        /// RaiseCommandChanges makes the view ask again after the data changes.
        /// </summary>
        public RelayCommand NextCommand
        {
            get
            {
                return _nextCommand ??
                    (_nextCommand = new RelayCommand(
                        () => StepNext(),
                        () => CanNext()));
            }
        }
        /// <summary>
        /// Has no can-execute check, so Back or Cancel stays enabled. StepPrev decides what it does
        /// from the current step.
        /// </summary>
        public RelayCommand PrevCommand
        {
            get
            {
                return _prevCommand ??
                    (_prevCommand = new RelayCommand(
                        () => StepPrev()));
            }
        }
        #endregion END Command
        /// <summary>
        /// Starting button captions match step one, where Prev closes the dialog.
        /// </summary>
        private string _prevButtonText = "Cancel";
        private string _nextButtonText = "Next";
        /// <summary>
        /// The wizard always starts on step one. Real data arrives later through Refresh, and the
        /// block below only fills sample values when the designer hosts the view.
        /// </summary>
        public CertificateDialogViewModel() : base("", "", null)
        {
            this.WizardStep = new WizardSteps() { StepOne = Visibility.Visible, StepTwo = Visibility.Collapsed, StepThree = Visibility.Collapsed };

            // Design-time sample data: a current certificate with port, company and one document,
            // plus one checked parent with one child in CheckedCertificates, which also becomes
            // RootCertificateDetail.
            if (IsInDesignMode == true)
            {
                CertificateDetailTitle = "Select all relevant certificates:";
                IsNoteAvailable = false;
                WizardStep = new WizardSteps() { StepOne = Visibility.Visible, StepTwo = Visibility.Collapsed, StepThree = Visibility.Collapsed };
                ParentEntity = new VescertificateDetails();
                ParentEntity.ScrCode = "3.1";
                ParentEntity.ScrCertificate = "Load Line certificate";
                CurrentCertificate = new VesCertViewModel();
                CurrentCertificate.CertificateCode = "3.1.1";
                if (CurrentCertificate.Entity == null)
                {
                    CurrentCertificate.Entity = new VesselCertificateDetail();
                }
                CurrentCertificate.Entity.CertificateName = "Load Line certificate Renewal";
                CurrentCertificate.DateFrom = DateTime.Now;
                CurrentCertificate.DateTo = DateTime.Now.AddDays(20);
                CurrentCertificate.Location = "Sint Eustatius";
                CurrentCertificate.IssuedBy = "Indian Ocean Shipping Inc.";
                CurrentCertificate.WindowAfterExpiry = 6;
                CurrentCertificate.WindowAfterExpiry = 3;
                CurrentCertificate.Validity = 12;
                CurrentCertificate.WindowBeforeExpiry = 4;
                CurrentCertificate.WindowAfterExpiry = 3;
                CurrentCertificate.Type = "Renewal";
                CurrentCertificate.Notes = "Applicable to new ships of 1,600 gross tonnage and above, excluding dynamically supported crafts, high-speed crafts, fishing vessels, pipe-laying barges, crane barges, mobile offshore drilling units, pleasure yachts not engaged in trade, ships of war and troopships, ships not propelled by mechanical means, pile driving vessels and dredgers.";
                CurrentCertificate.PortLookupControl = new PortLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
                CurrentCertificate.PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail() { PortIdentifier = "GLAS000001", PortName = "Sint Eustatius", CountryCode = "BES", CountryName = "Bonaire, Saint Eustatius and Saba" });
                CompanyLookupParameters parameters = new CompanyLookupParameters();
                CurrentCertificate.CompanyLookupData = new CompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), parameters, null,false);
                CurrentCertificate.CompanyLookupData.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = "GLAS000001", CompanyName = "Indian Ocean Shipping Inc."});
                CurrentCertificate.Items = new CertificateDocumentsListViewModel(this.NavigationContext, string.Empty, string.Empty, new List<CloudDocumentDetails>());
                CurrentCertificate.Items.Add(new CertificateDocumentAddEditViewModel(this.NavigationContext, new CloudDocumentDetails(), false) { EttDesc = "RA.jpg" });
                CheckedCertificates = new SpecialisedObservableCollection<VesCertViewModel>();
                VesCertViewModel vesselItem = new VesCertViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), new VesselCertificateDetail() { CertificateId = "GLAS000001", CertificateName = "Cargo Ship Safety Construction", Section1 = 4, Section2 = 2 });
                vesselItem.DateFrom = DateTime.Now;
                vesselItem.Notes = "Vessels >= 24 m in Length";
                vesselItem.DateTo = DateTime.Now.AddDays(20);
                vesselItem.Location = "Sint Eustatius";
                vesselItem.IssuedBy = "Indian Ocean Shipping Inc.";
                // Builds the same "from - to (N Months Window)" text that StepNext creates for
                // each certificate in step two.
                vesselItem.Description = (vesselItem.DateFrom.HasValue ? vesselItem.DateFrom.Value.ToString("dd-MMM-yyyy") : "") + " - " + (vesselItem.DateTo.HasValue ? vesselItem.DateTo.Value.ToString("dd-MMM-yyyy") : "") + " (" + (vesselItem.WindowBeforeExpiry.HasValue ? vesselItem.WindowBeforeExpiry.Value.ToString() : "") + " Months Window)";
                vesselItem.IsCertificateExist = true;
                vesselItem.IsChecked = true;
                vesselItem.IsCheckBoxEnable = false;

                vesselItem.Entity = new VesselCertificateDetail();
                vesselItem.VesselCertificateId = "GLAS000001";
                vesselItem.ChildCertificateTemplates = new List<VesCertViewModel>();
                VesCertViewModel vesselChildItem = new VesCertViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), new VesselCertificateDetail() { CertificateId = "GLAS000002", CertificateName = "Cargo Ship Safety Construction - Annual", Section1 = 4, Section2 = 2, Section3 = 1 });
                vesselChildItem.DateFrom = DateTime.Now.AddDays(2);
                vesselChildItem.Notes = "Vessels >= 24 m in Length";
                vesselChildItem.DateTo = DateTime.Now.AddDays(50);
                vesselChildItem.Location = "Sint Eustatius";
                vesselChildItem.IssuedBy = "Indian Ocean Shipping Inc.";
                vesselChildItem.Notes = "Vessels carrying Liquefied Gases in Bulk, built on or after 1 July 1986";
                vesselChildItem.WindowBeforeExpiry = 5;//Annual Survey 
                vesselChildItem.Description = (vesselChildItem.DateFrom.HasValue ? vesselChildItem.DateFrom.Value.ToString("dd-MMM-yyyy") : "") + " - " + (vesselChildItem.DateTo.HasValue ? vesselChildItem.DateTo.Value.ToString("dd-MMM-yyyy") : "") + " (" + (vesselChildItem.WindowBeforeExpiry.HasValue ? vesselChildItem.WindowBeforeExpiry.Value.ToString() : "") + " Months Window)";
                vesselItem.ChildCertificateTemplates.Add(vesselChildItem);
                CheckedCertificates.Add(vesselItem);
                CurrentCertificate.Annotation = "Crane 1";
                CurrentCertificate.CertificateDisplayList = vesselChildItem.Entity.CertificateNumber + " " + vesselChildItem.Entity.CertificateName + " " + CurrentCertificate.Annotation;

                CertificateLookup = new CertificateLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), new CertificateLookupWrapper(new Lookup()));
                CertificateLookup.SelectedItem = new CertificateLookupWrapper(new Lookup() { Description = "2.1 Cargo Ship Safety Construction", Identifier = "GLAS000001" });
                // The designer shows the same collection as both the step-one tree and the
                // step-two list.
                RootCertificateDetail = CheckedCertificates;
            }
        }
        /// <summary>
        /// Callback given to the certificate lookup in Refresh. It reads
        /// CertificateLookup.SelectedItem and ignores its argument. A selection forwards the lookup
        /// entity to SelectedTypeOfCertificate. A cleared lookup empties the title, root details
        /// and restrictions so step one cannot proceed.
        /// </summary>
        private void CertificateLookupSelectedItemChanged(CertificateLookupWrapper selectedItem)
        {
            if (CertificateLookup != null && CertificateLookup.SelectedItem != null)
            {
                SelectedTypeOfCertificate = CertificateLookup.SelectedItem.Entity;
            }
            else
            {
                CertificateDetailTitle = null;
                RootCertificateDetail = null;
                RestrictionDetail = null;
            }
            // Called on both paths because the root and restriction data behind CanNext may have
            // changed.
            RaiseCommandChanges();

        }
        /// <summary>
        /// Fetches the parent certificate for the selected type and rebuilds the step-one data from
        /// it. A fresh cancellation token is made for each call. A cancelled request leaves
        /// parentCertificate null, which takes the branch that clears the root and restriction
        /// details. The busy counter is raised before the call and lowered in finally, so every
        /// outcome leaves it balanced.
        /// </summary>
        private async Task SetRootCertificateDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            RestrictionDetail = null;

            SpecialisedObservableCollection<VesCertViewModel> rootCertificateDetailItems = new SpecialisedObservableCollection<VesCertViewModel>();
            var certificateRequest = new VesselCertificateRequest();
            certificateRequest.CertificateId = SelectedTypeOfCertificate.Identifier;
            certificateRequest.VesselId = _vesselId;
            // Edit mode and the existing vessel certificate id go with the request, so the answer
            // can differ between adding and editing the same certificate type.
            certificateRequest.EditMode = IsEditMode;
            certificateRequest.VesselTypeId = _vesselTypeId;
            certificateRequest.VesselCertificateId = _vesselCertificateId;
            VesselCertificate parentCertificate = null;
            AddIsBusy();
            try
            {
                parentCertificate = await VMService.DataService.VesselServiceCoreAPI.GetVesselCertificate(certificateRequest, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (parentCertificate != null)
            {
                if (parentCertificate.CertificateDetail != null)
                {
                    // The returned detail becomes the single root item. It is marked as parent and
                    // pre-checked, which StepNext requires before it leaves step one.
                    VesCertViewModel item = new VesCertViewModel(NavigationContext, parentCertificate.CertificateDetail);
                    item.IsParent = true;
                    item.IsChecked = true;
                    rootCertificateDetailItems.Add(item);
                    RootCertificateDetail = rootCertificateDetailItems;
                    CertificateDetailTitle = "Select all relevant certificates:";
                }
                else
                {
                    // A response without certificate detail leaves no root item, so only the
                    // restriction list can be shown and Next stays disabled.
                    CertificateDetailTitle = "Invalid certificate restriction:";
                    RootCertificateDetail = null;
                }
                if (parentCertificate.CertificateRestriction != null && parentCertificate.CertificateRestriction.Any())
                {
                    // Each restriction is wrapped for display. An empty restriction list leaves
                    // RestrictionDetail null, as cleared at the start of the method.
                    RestrictionDetail = new List<CertificateRestrictionInvalidResponseWrapper>(parentCertificate.CertificateRestriction.Select(x => new CertificateRestrictionInvalidResponseWrapper(x)).ToList());
                }
            }
            else
            {
                RootCertificateDetail = null;
                RestrictionDetail = null;
            }

            // Runs after the root and restriction properties are set, so the Next button reflects
            // the fetched data.
            RaiseCommandChanges();
            // Example: a root whose child templates include one with IsCertificateExist true makes
            // IsNoteAvailable true. A null root, or children that are all new, makes it false.
            IsNoteAvailable = RootCertificateDetail != null && RootCertificateDetail.Any(x => x.ChildCertificateTemplates != null && x.ChildCertificateTemplates.Any(y => y.IsCertificateExist == true));
        }
        /// <summary>
        /// Decides whether Next is enabled for the visible step. It is evaluated whenever command
        /// state is queried, not only on click. Step three always returns true, and the other steps
        /// return true only when their rules below hold.
        /// </summary>
        private bool CanNext()
        {
            bool isValied = false;
            if (WizardStep.StepOne == Visibility.Visible)
            {
                // Edit mode needs no restrictions and at least one checked child without a
                // VesselCertificateId, so something new will be added. Add mode needs a root where
                // no item already has a VesselCertificateId. For example, an add for a parent the
                // vessel already holds stays disabled.
                return ((RestrictionDetail == null && IsEditMode && RootCertificateDetail != null && RootCertificateDetail.Any(x => x.ChildCertificateTemplates != null && x.ChildCertificateTemplates.Any(y => string.IsNullOrWhiteSpace(y.VesselCertificateId) && y.IsChecked == true))) || (!IsEditMode && RootCertificateDetail != null && !RootCertificateDetail.Any(x => !string.IsNullOrWhiteSpace(x.VesselCertificateId))));
            }
            else if (WizardStep.StepTwo == Visibility.Visible)
            {
                if (CheckedCertificates != null && CheckedCertificates.Any())
                {
                    // Per-certificate date checks. These show an alert and clear the offending
                    // date while the button state is being worked out, and an invalid issue date
                    // disables Next at once.
                    foreach (VesCertViewModel vescert in CheckedCertificates)
                    {
                        if (vescert.DateFrom != null)
                        {
                            if (EvraTo.Framework.Certificates.ViewModel.Start.Data.CommonFunctions.CheckIsValidDate(vescert.DateFrom) == false)
                            {
                                VMService.DialogService.Alert("Please enter the date between 01-01-1753 to 12-12-9999");
                                vescert.DateFrom = null;
                                return false;
                            }
                            else if (EvraTo.Framework.Certificates.ViewModel.Start.Data.CommonFunctions.CheckIsValidExpiryDate(vescert.DateFrom, vescert.DateTo) == false)
                            {
                                VMService.DialogService.Alert("Expriy date should be greater than issued date.");
                                vescert.DateTo = null;
                            }
                            // When validity is required, the expiry date must also be a valid date
                            // later than the issue date. Otherwise it is cleared and Next stays
                            // disabled.
                            if (vescert.IsValidityRequired)
                            {
                                if (EvraTo.Framework.Certificates.ViewModel.Start.Data.CommonFunctions.CheckIsValidDate(vescert.DateTo) == false)
                                {
                                    VMService.DialogService.Alert("Please enter the date between 01-01-1753 to 12-12-9999");
                                    vescert.DateTo = null;
                                    return false;
                                }
                                else if (EvraTo.Framework.Certificates.ViewModel.Start.Data.CommonFunctions.CheckIsValidExpiryDate(vescert.DateFrom, vescert.DateTo) == false)
                                {
                                    VMService.DialogService.Alert("Expriy date should be greater than issued date.");
                                    vescert.DateTo = null;
                                    return false;
                                }
                            }
                            // A certificate flagged to append its name needs a non-blank
                            // annotation before step two can continue.
                            if (vescert.Entity.AppendCertificateName.HasValue && vescert.Entity.AppendCertificateName.Value)
                            {
                                if (string.IsNullOrWhiteSpace(vescert.Annotation))
                                    return false;
                            }

                        }
                    }
                    // Every checked certificate must have a valid issue date, a selected port with
                    // an identifier and a selected company with an id. The All and Any calls are
                    // joined with &&, so each later check only runs once the earlier ones have
                    // shown the lookup, selection and entity are non-null.
                    isValied = !CheckedCertificates.Any(x => string.IsNullOrWhiteSpace(Convert.ToString(x.DateFrom))) && !CheckedCertificates.Any(x => !EvraTo.Framework.Certificates.ViewModel.Start.Data.CommonFunctions.CheckIsValidDate(x.DateFrom))
                        && CheckedCertificates.All(x => x.PortLookupControl != null) && CheckedCertificates.All(x => x.PortLookupControl.SelectedItem != null) && CheckedCertificates.All(x => x.PortLookupControl.SelectedItem.Entity != null)
                        && !CheckedCertificates.Any(x => string.IsNullOrWhiteSpace(x.PortLookupControl.SelectedItem.Entity.PortIdentifier)) && CheckedCertificates.All(x => x.CompanyLookupData != null) && CheckedCertificates.All(x => x.CompanyLookupData.SelectedItem != null) && CheckedCertificates.All(x => x.CompanyLookupData.SelectedItem.Entity != null)
                        && !CheckedCertificates.Any(x => string.IsNullOrWhiteSpace(x.CompanyLookupData.SelectedItem.Entity.CompanyId));
                    // If any checked certificate requires validity, the expiry-date presence check
                    // below is applied to all of them.
                    if (CheckedCertificates.Any(x => x.IsValidityRequired))
                    {
                        isValied = isValied && !CheckedCertificates.Any(x => string.IsNullOrWhiteSpace(Convert.ToString(x.DateTo)));
                    }
                }
            }
            return ((WizardStep.StepThree == Visibility.Visible) || isValied);
        }
        /// <summary>
        /// Loads the saved parent certificate for CheckedTemp and copies its values into the view
        /// models. StepNext does not await it, so step two can open before the loaded values
        /// arrive. A cancelled load is swallowed and leaves the view models unchanged.
        /// </summary>
        private async Task GetCertifcateDetails()
        {
            AddIsBusy();
            try
            {
                if (CheckedTemp != null)
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    ParentEntity = await VMService.DataService.SSCertificateManagerAPI.GetVesselCertificateForEdit(CheckedTemp.VesselCertificateId, token);
                    // Perpetual is decided from the saved master record's type here, and from the
                    // view model's Type when the parent is new.
                    IsCertificatePerpetual = ParentEntity.Vescertmaster.CrtType == EnumsHelper.GetDescription(CertificateType.Perpetual);
                    ResetParentCertificate();

                }
            }
            catch (OperationCanceledException ex)
            {
            }

            RemoveIsBusy();
        }
        /// <summary>
        /// Copies the loaded ParentEntity fields onto CheckedTemp, and onto each child template
        /// whose VesselCertificateId matches a saved child's ScrId. Saved children with no matching
        /// template are skipped, and templates without a match keep their current values. Nothing
        /// happens when ParentEntity is null.
        /// </summary>
        private void ResetParentCertificate()
        {
            if (ParentEntity != null)
            {
                CheckedTemp.IssuedById = ParentEntity.ScrIssuedById;
                CheckedTemp.IssuedBy = ParentEntity.ScrIssuedBy;
                CheckedTemp.Location = ParentEntity.ScrIssuedWhere;
                CheckedTemp.LocationId = ParentEntity.ScrIssuedWhereId;
                CheckedTemp.CertificateId = ParentEntity.CrtId;
                CheckedTemp.Name = ParentEntity.ScrCertificate;
                CheckedTemp.IsCertificateExist = ParentEntity.ScrId != null; //Identify as exist or new
                CheckedTemp.CertificateNamePreview = ParentEntity.ScrCertificate;
                // A blank template id marks the certificate as not coming from a template.
                // StepNext later builds the display name of such certificates from name, other
                // name and annotation.
                CheckedTemp.IsNewTemplate = string.IsNullOrWhiteSpace(ParentEntity.CrtId);
                CheckedTemp.CertificateId = ParentEntity.CrtId;
                CheckedTemp.CertificateSectionOne = ParentEntity.ScrSection1;
                CheckedTemp.CertificateSectionTwo = ParentEntity.ScrSection2;
                CheckedTemp.CertificateSectionThree = ParentEntity.ScrSection3;
                CheckedTemp.Validity = ParentEntity.ScrValidity;
                CheckedTemp.DateFrom = ParentEntity.ScrIssueDate;
                CheckedTemp.DateTo = ParentEntity.ScrExpiryDate;
                CheckedTemp.Annotation = ParentEntity.ScrCertificateAnnotation;
                CheckedTemp.WindowBeforeExpiry = ParentEntity.ScrWindowBeforeExpiry;
                CheckedTemp.WindowAfterExpiry = ParentEntity.ScrWindowAfterExpiry;
                // Notes are trimmed only when they have visible text. A whitespace-only value such
                // as "  " is copied unchanged, and null stays null.
                CheckedTemp.Notes = !string.IsNullOrWhiteSpace(ParentEntity.ScrNotes) ? ParentEntity.ScrNotes.Trim() : ParentEntity.ScrNotes;
                if (CurrentCertificate != null)
                {
                    // Only the issuer and location ids are copied to the current certificate. Its
                    // other fields keep whatever step two shows.
                    CurrentCertificate.IssuedById = ParentEntity.ScrIssuedById;
                    CurrentCertificate.LocationId = ParentEntity.ScrIssuedWhereId;
                }
                if (ParentEntity.Vescertificate1 != null && ParentEntity.Vescertificate1.Any())
                {
                    if (CheckedTemp.ChildCertificateTemplates != null)
                    {
                        foreach (var item in ParentEntity.Vescertificate1)
                        {
                            VesCertViewModel referenceCertificateDetail = CheckedTemp.ChildCertificateTemplates.Where(x => x.VesselCertificateId == item.ScrId).FirstOrDefault();
                            if (referenceCertificateDetail != null)
                            {
                                referenceCertificateDetail.CertificateId = item.CrtId;
                                referenceCertificateDetail.Name = item.ScrCertificate;
                                referenceCertificateDetail.IsCertificateExist = item.ScrId != null; //Identify as exist or new
                                referenceCertificateDetail.CertificateNamePreview = item.ScrCertificate;
                                referenceCertificateDetail.IsNewTemplate = string.IsNullOrWhiteSpace(item.CrtId);

                                referenceCertificateDetail.CertificateSectionOne = item.ScrSection1;
                                referenceCertificateDetail.CertificateSectionTwo = item.ScrSection2;
                                referenceCertificateDetail.CertificateSectionThree = item.ScrSection3;
                                referenceCertificateDetail.DateFrom = item.ScrIssueDate;
                                referenceCertificateDetail.DateTo = item.ScrExpiryDate;
                                referenceCertificateDetail.Validity = item.ScrValidity;
                                referenceCertificateDetail.IssuedById = item.ScrIssuedById;
                                referenceCertificateDetail.IssuedBy = item.ScrIssuedBy;
                                referenceCertificateDetail.Location = item.ScrIssuedWhere;
                                referenceCertificateDetail.LocationId = item.ScrIssuedWhereId;
                                referenceCertificateDetail.Annotation = item.ScrCertificateAnnotation;
                                referenceCertificateDetail.WindowBeforeExpiry = item.ScrWindowBeforeExpiry;
                                referenceCertificateDetail.WindowAfterExpiry = item.ScrWindowAfterExpiry;
                                referenceCertificateDetail.Notes = item.ScrNotes != null ? item.ScrNotes.Trim() : item.ScrNotes;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the wizard forward. Every step requires a root list whose first item is checked,
        /// or the user is told to select the parent. Step one builds CheckedCertificates, step two
        /// advances through them, and step three saves.
        /// </summary>
        private void StepNext()
        {
            //Selected Certificates and CurrentCertificate
            if (RootCertificateDetail != null && RootCertificateDetail[0].IsChecked == true)
            {
                if (WizardStep.StepOne == Visibility.Visible)
                {
                    // The first root item is the parent. CheckedCertificates is replaced on each
                    // pass, so going back to step one and forward again rebuilds it from the
                    // current checks.
                    CheckedTemp = RootCertificateDetail.FirstOrDefault();
                    CheckedCertificates = new SpecialisedObservableCollection<VesCertViewModel>();
                    if (CheckedTemp != null)
                    {
                        if (CheckedTemp.IsChecked == true)
                        {
                            // An existing parent is loaded from the server and is not added to
                            // CheckedCertificates, so only its new children go through step two.
                            if (CheckedTemp.IsCertificateExist == true)
                            {
                                GetCertifcateDetails();
                            }
                            else
                            {
                                // A new parent is added first, so it is index 0 in step two.
                                // ParentEntity mirrors its current values, and Save overwrites
                                // them from the edited view model later.
                                CheckedCertificates.Add(CheckedTemp);
                                if (ParentEntity == null)
                                {
                                    ParentEntity = new VescertificateDetails();
                                }
                                ParentEntity.ScrCertificate = CheckedTemp.Name;
                                ParentEntity.ScrCertNo = CheckedTemp.CertificateNumber;
                                ParentEntity.CrtId = CheckedTemp.CertificateId;
                                ParentEntity.VesId = _vesselId;
                                ParentEntity.ScrIssuedById = CheckedTemp.IssuedById;
                                ParentEntity.ScrIssuedWhereId = CheckedTemp.LocationId;
                                ParentEntity.ScrIssueDate = CheckedTemp.DateFrom;
                                ParentEntity.ScrExpiryDate = CheckedTemp.DateTo;
                                ParentEntity.ScrSection1 = CheckedTemp.CertificateSectionOne;
                                ParentEntity.ScrSection2 = CheckedTemp.CertificateSectionTwo;
                                ParentEntity.ScrSection3 = CheckedTemp.CertificateSectionThree;
                                ParentEntity.ScrValidity = CheckedTemp.Validity;
                                ParentEntity.ScrCertificateAnnotation = CheckedTemp.Annotation;
                                ParentEntity.ScrWindowAfterExpiry = CheckedTemp.WindowAfterExpiry;
                                ParentEntity.ScrWindowBeforeExpiry = CheckedTemp.WindowBeforeExpiry;
                                ParentEntity.ScrNotes = CheckedTemp.Notes != null ? CheckedTemp.Notes.Trim() : CheckedTemp.Notes;
                                // The code is built from the certificate's section numbers, e.g.
                                // sections 4, 2 and 1 give "4.2.1".
                                ParentEntity.ScrCode = SetVesselCertificateCode(CheckedTemp);
                                IsCertificatePerpetual = CheckedTemp.Type == EnumsHelper.GetDescription(CertificateType.Perpetual);

                            }
                        }
                        if (CheckedTemp.ChildCertificateTemplates != null)
                        {
                            // Only checked children whose entity has no vessel certificate id are
                            // added. Children the vessel already holds are left out of step two.
                            CheckedCertificates.AddRange(CheckedTemp.ChildCertificateTemplates.Where(w => w.IsChecked && w.Entity != null && string.IsNullOrWhiteSpace(w.Entity.VesselCertificateId)));
                        }
                        if (CheckedCertificates.Any())
                        {
                            var NewTemplates = CheckedCertificates.Where(w => w.IsNewTemplate == true).ToList();
                            foreach (var item in NewTemplates)
                            {
                                // Example: Name "Survey", blank OtherName and Annotation "Crane 1"
                                // give "Survey  Crane 1", with two spaces where the other name is
                                // empty.
                                item.CertificateDisplayList = item.Name + " " + item.OtherName + " " + item.Annotation;
                            }

                            // Step two opens on the first certificate, which is also marked as the
                            // selected step in the side list.
                            CurrentCertificateIndex = 0;
                            CurrentCertificate = CheckedCertificates[CurrentCertificateIndex];
                            CheckedCertificates[CurrentCertificateIndex].IsSelectedStep = true;
                            WizardStep.StepOne = Visibility.Collapsed;
                            WizardStep.StepTwo = Visibility.Visible;
                            WizardStep.StepThree = Visibility.Collapsed;
                            NextButtonText = "Next";
                            PrevButtonText = "Back";
                        }
                        else
                        {
                            // No parent or child was collected, so the wizard stays on step one.
                            VMService.DialogService.Alert("Select at least one certificate!");
                        }
                    }
                }
                else if (WizardStep.StepTwo == Visibility.Visible)
                {
                    bool targetStep = true;
                    // Summary text saved onto the current certificate before moving on. Example:
                    // no dates and a 5-month window give " -  (5 Months Window)". Missing parts
                    // become empty strings.
                    CurrentCertificate.Description = (CurrentCertificate.DateFrom.HasValue ? CurrentCertificate.DateFrom.Value.ToString("dd-MMM-yyyy") : "") + " - " + (CurrentCertificate.DateTo.HasValue ? CurrentCertificate.DateTo.Value.ToString("dd-MMM-yyyy") : "") + " (" + (CurrentCertificate.WindowBeforeExpiry.HasValue ? CurrentCertificate.WindowBeforeExpiry.Value.ToString() : "") + " Months Window)";
                    CheckedCertificates[CurrentCertificateIndex].Description = CurrentCertificate.Description;

                    if (CurrentCertificate != null)
                    {
                        if (CurrentCertificate.Items != null && CurrentCertificate.Items.Any())
                        {
                            // Any attached document whose entity has a blank description blocks
                            // the move and shows a warning.
                            if (CurrentCertificate.Items.Any(x => x.Entity != null && string.IsNullOrWhiteSpace(x.Entity.EttDesc)))
                            {
                                targetStep = false;
                                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Enter mandatory details.");
                            }
                        }
                    }
                    if (targetStep)
                    {
                        // The previous certificate is deselected and the new one selected. Example
                        // with 3 certificates at index 2: the index becomes 3 and item 2 is
                        // deselected. No item 3 exists, so the else branch puts the index back to
                        // 2 and shows step three.
                        CurrentCertificateIndex++;
                        #region Selected Step Changes;
                        if (CurrentCertificateIndex > 0)
                        {
                            CheckedCertificates[CurrentCertificateIndex - 1].IsSelectedStep = false;
                        }
                        if (CurrentCertificateIndex < CheckedCertificates.Count)
                        {
                            CheckedCertificates[CurrentCertificateIndex].IsSelectedStep = true;
                        }
                        #endregion
                        RaisePropertyChanged(() => CurrentCertificateDisplayIndex);
                        if (CurrentCertificateIndex < CheckedCertificates.Count)
                        {
                            CurrentCertificate = CheckedCertificates[CurrentCertificateIndex];
                        }
                        else
                        {
                            // Leaving the index on the last certificate lets Back from step three
                            // return to it.
                            CurrentCertificateIndex = CheckedCertificates.Count - 1;
                            RaisePropertyChanged(() => CurrentCertificateDisplayIndex);
                            WizardStep.StepOne = Visibility.Collapsed;
                            WizardStep.StepTwo = Visibility.Collapsed;
                            WizardStep.StepThree = Visibility.Visible;
                            NextButtonText = "Finish";
                            PrevButtonText = "Back";
                        }
                    }
                }
                else if (WizardStep.StepThree == Visibility.Visible)
                {
                    // Step three's Next is Finish, which builds and sends the records.
                    Save();
                }
            }
            else
            {
                VMService.DialogService.Alert("Select parent certificate");
            }
        }

        /// <summary>
        /// Moves the wizard back. On step one it closes the dialog. On step two it steps to the
        /// previous certificate, or to step one when already on the first. On step three it reopens
        /// step two on the last certificate.
        /// </summary>
        private void StepPrev()
        {
            if (WizardStep.StepOne == Visibility.Visible)
            {
                Close();
            }
            else if (WizardStep.StepTwo == Visibility.Visible)
            {
                // Example with 3 certificates at index 1: the index becomes 0, item 1 is
                // deselected and item 0 selected. From index 0 the value -1 is reset to 0 and step
                // one is shown, with item 0 still selected.
                CurrentCertificateIndex--;
                if (!(CurrentCertificateIndex < 0))
                {
                    CurrentCertificate = CheckedCertificates[CurrentCertificateIndex];
                }
                else
                {
                    CurrentCertificateIndex = 0;
                    WizardStep.StepOne = Visibility.Visible;
                    WizardStep.StepTwo = Visibility.Collapsed;
                    WizardStep.StepThree = Visibility.Collapsed;
                    NextButtonText = "Next";
                    PrevButtonText = "Cancel";
                }
                if (CurrentCertificateIndex < CheckedCertificates.Count - 1)
                {
                    #region Selected Step Changes;
                    CheckedCertificates[CurrentCertificateIndex + 1].IsSelectedStep = false;
                    #endregion
                }
                if (!(CurrentCertificateIndex < 0))
                {
                    #region Selected Step Changes;
                    CheckedCertificates[CurrentCertificateIndex].IsSelectedStep = true;
                    #endregion
                }
                RaisePropertyChanged(() => CurrentCertificateDisplayIndex);
            }
            else if (WizardStep.StepThree == Visibility.Visible)
            {
                // CurrentCertificateIndex still points at the last certificate from StepNext, so
                // that certificate is reselected and shown again.
                CheckedCertificates[CurrentCertificateIndex].IsSelectedStep = true;
                WizardStep.StepOne = Visibility.Collapsed;
                WizardStep.StepTwo = Visibility.Visible;
                WizardStep.StepThree = Visibility.Collapsed;
                NextButtonText = "Next";
                PrevButtonText = "Back";
            }
        }
        /// <summary>
        /// Expects a dictionary with the keys "CertificateDetails", "CertificateSummary" and
        /// "ParentId". A missing key makes the indexer throw, and a value of the wrong type fails
        /// its cast. A non-null certificate-details entry switches to edit mode, but only when the
        /// summary item and its menu entry are present.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                VesselCertificatePreviewViewModel vesselCertificateEntity = (VesselCertificatePreviewViewModel)parameters["CertificateDetails"];
                _parameter = (CertificateSummaryItemViewModel)parameters["CertificateSummary"];
                _parentId = (string)parameters["ParentId"];
                if (_parameter != null)
                {
                    _vesselTypeId = _parameter.VesseltypeId;
                    if (_parameter.MenuItem != null)
                    {
                        _vesselId = _parameter.MenuItem.Identifier;
                        if (vesselCertificateEntity == null)
                        {
                            IsEditMode = false;
                            Title = "Add Certificate";
                        }
                        else
                        {
                            IsEditMode = true;
                            Title = "Edit Certificate";
                            _vesselCertificateId = vesselCertificateEntity.VesselCertificateId;
                        }
                    }
                }
                // The lookup is filtered by vessel type and calls
                // CertificateLookupSelectedItemChanged on selection. In edit mode it is pre-filled
                // as "S1.S2[.S3] Name". Example: sections 4, 2 and none with name "Safety" give
                // "4.2 Safety", and section three 1 gives "4.2.1 Safety".
                CertificateLookup = new CertificateLookupControlViewModel(NavigationContext, null, _vesselTypeId, CertificateLookupSelectedItemChanged);
                if (vesselCertificateEntity != null)
                {
                    CertificateLookup.SelectedItem = new CertificateLookupWrapper(new Lookup() { Identifier = vesselCertificateEntity.CertificateId, Description = vesselCertificateEntity.CertificateSection1.ToString() + "." + vesselCertificateEntity.CertificateSection2.ToString() + (!string.IsNullOrWhiteSpace(Convert.ToString(vesselCertificateEntity.CertificateSection3)) ? "." + vesselCertificateEntity.CertificateSection3.ToString() : "") + " " + vesselCertificateEntity.Name });
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Makes both commands re-query their can-execute state, so the Next button follows changes
        /// to the step and its data, then lets the base class do the same for its commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (NextCommand != null)
            {
                NextCommand.RaiseCanExecuteChanged();
            }
            if (PrevCommand != null)
            {
                PrevCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Builds the save request from CheckedCertificates. A parent with no stored ScrId is
        /// rebuilt from the item marked IsParent, with an empty child list. An existing parent
        /// keeps only its stored children. Every non-parent certificate is then appended as a new
        /// child record, and the send is started without awaiting it.
        /// </summary>
        private void Save()
        {
            if (CheckedCertificates != null)
            {
                if (ParentEntity == null || string.IsNullOrWhiteSpace(ParentEntity.ScrId))
                {

                    VesCertViewModel parentCertificate = CheckedCertificates.Where(x => x.IsParent == true).FirstOrDefault();
                    if (ParentEntity == null)
                    {
                        ParentEntity = new VescertificateDetails();
                    }
                    ParentEntity.ScrCertificate = parentCertificate.Name;
                    ParentEntity.ScrCertNo = parentCertificate.CertificateNumber;
                    ParentEntity.CrtId = parentCertificate.CertificateId;
                    ParentEntity.VesId = _vesselId;
                    ParentEntity.ScrIssuedById = parentCertificate.IssuedById;
                    ParentEntity.ScrIssuedWhereId = parentCertificate.LocationId;
                    ParentEntity.ScrIssueDate = parentCertificate.DateFrom;
                    // An expiry date is moved to the last second of its day. Example: midnight on
                    // the chosen day becomes 23:59:59 on that day. A missing expiry stays null.
                    ParentEntity.ScrExpiryDate = !parentCertificate.DateTo.HasValue ? parentCertificate.DateTo : parentCertificate.DateTo.Value.AddDays(1).AddSeconds(-1);
                    ParentEntity.ScrSection1 = parentCertificate.CertificateSectionOne;
                    ParentEntity.ScrSection2 = parentCertificate.CertificateSectionTwo;
                    ParentEntity.ScrSection3 = parentCertificate.CertificateSectionThree;
                    ParentEntity.ScrValidity = parentCertificate.Validity;
                    ParentEntity.ScrCertificateAnnotation = parentCertificate.Annotation;
                    ParentEntity.ScrWindowAfterExpiry = parentCertificate.WindowAfterExpiry;
                    ParentEntity.ScrWindowBeforeExpiry = parentCertificate.WindowBeforeExpiry;
                    ParentEntity.ScrNotes = parentCertificate.Notes != null ? parentCertificate.Notes.Trim() : parentCertificate.Notes;
                    ParentEntity.ScrCode = SetVesselCertificateCode(parentCertificate);
                    ParentEntity.Vescertificate1 = new List<VescertificateDetails>();
                }
                if (ParentEntity != null && ParentEntity.Vescertificate1 != null && ParentEntity.Vescertificate1.Any())
                {
                    // Children without a ScrId are dropped, so only records already stored remain
                    // before the new ones are appended.
                    ParentEntity.Vescertificate1.RemoveAll(x => string.IsNullOrWhiteSpace(x.ScrId));
                }
                foreach (VesCertViewModel children in CheckedCertificates.Where(x => x.IsParent == false))
                {
                    if (ParentEntity.Vescertificate1 == null) ParentEntity.Vescertificate1 = new List<VescertificateDetails>();
                    if (children != null)
                    {
                        // Each child gets the same end-of-day expiry rule as the parent and
                        // inherits the parent's extended certificate number.
                        ParentEntity.Vescertificate1.Add(new VescertificateDetails() { ScrCertificate = children.Name, ScrCertNo = children.CertificateNumber, CrtId = children.CertificateId, VesId = _vesselId, ScrIssuedById = children.IssuedById, ScrIssuedWhereId = children.LocationId, ScrIssueDate = children.DateFrom, ScrExpiryDate = !children.DateTo.HasValue ? children.DateTo : children.DateTo.Value.AddDays(1).AddSeconds(-1), ScrSection1 = children.CertificateSectionOne, ScrSection2 = children.CertificateSectionTwo, ScrSection3 = children.CertificateSectionThree, ScrValidity = children.Validity, ScrWindowAfterExpiry = children.WindowAfterExpiry, ScrWindowBeforeExpiry = children.WindowBeforeExpiry, ScrNotes = children.Notes != null ? children.Notes.Trim() : children.Notes, ScrCode = SetVesselCertificateCode(children), ScrCertExtendedNo = ParentEntity.ScrCertExtendedNo });
                    }
                }
                Task task = SaveCertificate();
            }
        }
        /// <summary>
        /// Joins the section numbers that are present with dots and skips any missing section.
        /// Convert.ToString gives an empty string for a null value, which counts as missing.
        /// Examples: 4, 2, 1 give "4.2.1"; 4, none, 1 give "4.1"; none, 2, none give "2"; no
        /// sections give "".
        /// </summary>
        private string SetVesselCertificateCode(VesCertViewModel certificateDetail)
        {
            string vesselCertificateCode = "";
            if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionOne)))
            {
                vesselCertificateCode = certificateDetail.CertificateSectionOne.ToString();
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionTwo)))
                {
                    vesselCertificateCode = vesselCertificateCode + "." + certificateDetail.CertificateSectionTwo.ToString();
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionThree)))
                {
                    vesselCertificateCode = vesselCertificateCode + "." + certificateDetail.CertificateSectionThree.ToString();
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionTwo)))
                {
                    vesselCertificateCode = certificateDetail.CertificateSectionTwo.ToString();
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionThree)))
                    {
                        vesselCertificateCode = vesselCertificateCode + "." + certificateDetail.CertificateSectionThree.ToString();
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(certificateDetail.CertificateSectionThree)))
                    {
                        vesselCertificateCode = certificateDetail.CertificateSectionThree.ToString();
                    }
                }
            }
            return vesselCertificateCode;
        }
        /// <summary>
        /// Cancel is allowed only while step one is showing.
        /// </summary>
        protected bool CanCancel()
        {
            return WizardStep.StepOne == Visibility.Visible;
        }
        /// <summary>
        /// Sends ParentEntity with a request to refetch after the save. The send is skipped once a
        /// save has already returned a result. A cancelled or empty response only clears the busy
        /// state and leaves the dialog open. A result marks the certificate saved, starts the
        /// document upload, reports success, closes the dialog and notifies the summary item.
        /// </summary>
        private async Task SaveCertificate()
        {
            AddIsBusy();
            UpdateResponse<VescertificateDetails> certificateEntity = null;

            ParentEntity.VesId = _vesselId;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The request carries ParentEntity by reference, so the VesId set just above goes with
            // it.
            VescertRequest request = new VescertRequest() { VescertificateDetail = ParentEntity, RefetchAfterSave = true };
            try
            {
                if (!_isCertificateSaved)
                {
                    certificateEntity = await VMService.DataService.SSCertificateManagerAPI.SaveVesselCertificate(request, token);
                }
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (certificateEntity != null && certificateEntity.Result != null)
            {
                _isCertificateSaved = true;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                try
                {
                    if (certificateEntity.Result != null)
                    {
                        VescertificateDetails vesselCertificate = certificateEntity.Result;
                        ReleaseCurrentCancelationToken();
                        CancellationToken cancelToken = CreateCurrentCancelationToken();
                        try
                        {
                            foreach (VesCertViewModel certificate in CheckedCertificates)
                            {
                                string vesselCertificateLogId = null;
                                if (vesselCertificate.CrtId == certificate.CertificateId)
                                {
                                    vesselCertificateLogId = vesselCertificate.VesselCertificateLogs.FirstOrDefault().SlgId;
                                }
                                else if (vesselCertificate.Vescertificate1 != null && vesselCertificate.Vescertificate1.Any(x => x.CrtId == certificate.CertificateId))
                                {
                                    var vesselCertLog = vesselCertificate.Vescertificate1.FirstOrDefault(x => x.CrtId == certificate.CertificateId);
                                    if (vesselCertLog != null)
                                        vesselCertificateLogId = vesselCertLog.VesselCertificateLogs.FirstOrDefault().SlgId;
                                }
                                vesselCertificateLogId = null;
                            }
                        }
                        catch (OperationCanceledException ex)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                    Task task = UploadDocument(_vesselId, certificateEntity.Result.ScrId, CheckedTemp.FilePathLocal, CheckedTemp.FileTitle, cancellationToken);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (certificateEntity != null)
                {
                    // Success is reported before the dialog closes. The summary item is then told
                    // its certificate changed, so listeners of that message can react.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Certificate added successfully.");
                    Close();
                    _parameter.RaiseEntityChangeMessage(ChangeTypes.Changed);
                }
            }
        }
        private async Task UploadDocument(string vesselId, string certificateId, string filePath, string fileTitle, CancellationToken token)
        {
        }
        #region Cleanup

        /// <summary>
        /// Releases the commands, collections and child view models before the base cleanup. Child
        /// view models get their own Cleanup, and root items get CleanupItems before the collection
        /// is cleared, so nothing is dropped before it has been cleaned.
        /// </summary>
        public override void Cleanup()
        {
            if (this._nextCommand != null)
            {
                this._nextCommand = null;
            }
            if (this._prevCommand != null)
            {
                this._prevCommand = null;
            }
            #region Private Collections
            if (this.CheckedCertificates != null)
            {
                this.CheckedCertificates.Clear();
                this.CheckedCertificates = null;
            }
            if (this.CurrentCertificate != null)
            {
                this.CurrentCertificate.Cleanup();
                this.CurrentCertificate = null;
            }
            if (this.ParentEntity != null)
            {
                this.ParentEntity = null;
            }
            if (this.CheckedTemp != null)
            {
                this.CheckedTemp.Cleanup();
                this.CheckedTemp = null;
            }
            if (this.RootCertificateDetail != null)
            {
                this.RootCertificateDetail.CleanupItems();
                this.RootCertificateDetail.Clear();
                this.RootCertificateDetail = null;
            }
            if (this.CertificateLookup != null)
            {
                this.CertificateLookup.Cleanup();
                this.CertificateLookup = null;
            }
            if (this.SelectedTypeOfCertificate != null)
            {
                this.SelectedTypeOfCertificate = null;
            }
            #endregion
            base.Cleanup();
        }
        #endregion
    }
}
