/*
 * Drives the certificates tab. It keeps a set of mutually exclusive range options (all, permanent,
 * overdue, within survey window, in range), a status choice and date, mandatory, impact and
 * attachment criteria. All of these are folded into one shared CertificatePreviewFilter, which is
 * handed to the scrolling certificate list. Many setters write straight into that filter object,
 * while RefreshAsync settles the remaining fields from the option flags and the navigation
 * parameter before asking the list to reload. Reloads are started by Search, by three messenger
 * subscriptions and by SetNavigationParameterDetail when the tab is opened with a saved filter or
 * a specific certificate. Cleanup removes the subscriptions and releases the list, the details
 * pane and the filter.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Certificates.View.Start.Details;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using static EvraTo.Framework.Certificates.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    ///     The  certificate detail view model.
    /// </summary>
    public class CertificatesTabViewModel : TabItemViewModel<CertificateSummaryItemViewModel>
    {
        /// <summary>
        /// The progress.
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// Indicate if advance filter has been applied
        /// </summary>
        private bool _isAdvancedFilterApplied;

        /// <summary>
        /// The scrolling certificate list. RefreshAsync or SetNavigationParameterDetail creates it
        /// once and attaches its range-changed and refresh-complete handlers; CleanupCertificates
        /// detaches them.
        /// </summary>
        private CertificatesScrollCollectionViewModel _certificates;

        /// <summary>
        /// The details pane. The first entry of its show-details menu is appended to the context
        /// menu built in InitialiseContextMenu.
        /// </summary>
        private CertificateDetailsViewModel _details;

        /// <summary>
        /// Impact choices. The constructor fills it with every CertificateImpact value in
        /// declaration order.
        /// </summary>
        private SpecialisedObservableCollection<CertificateImpact> _certificateImpactList;

        /// <summary>
        /// The impact chosen in the advanced filter. RefreshAsync copies it into the preview filter
        /// only while IsAdvancedFilterApplied is true; otherwise the filter gets
        /// CertificateImpact.Empty.
        /// </summary>
        private CertificateImpact _selectedImpact;

        /// <summary>
        /// Certificate picker for the advanced filter. Its selected identifier becomes the filter's
        /// CertificateId during RefreshAsync, and PrintReport passes the whole object to the report
        /// view as SharedObject.
        /// </summary>
        private CertificateLookupControlViewModel _certificateLookup;

        /// <summary>
        /// The vessel certificate to select after a reload. It is taken from port-planning or
        /// navigation parameters and passed to the list as SelectedVesselCertificateId on every
        /// refresh that reaches the list.
        /// </summary>
        private string _selectedCertificateId;

        /// <summary>
        /// The number of certificate type jobs of the vessel.
        /// </summary>
        private int _certificateJobsCount;

        /// <summary>
        /// Rebuilt after each refresh that reaches the list, so the permission checks in
        /// InitialiseContextMenu are repeated each time. It is cleared in CleanupDetails.
        /// </summary>
        private List<MenuItem> _contextMenu;

        /// <summary>
        ///     The progress.
        /// </summary>
        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }

            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        /// <summary>
        /// Set to true when the tab is opened with a saved filter or a specific certificate. Only
        /// while it is true does RefreshAsync copy the lookup and impact choices into the filter.
        /// ClearSearchFilters resets those choices only in that case too.
        /// </summary>
        public bool IsAdvancedFilterApplied
        {
            get
            {
                return _isAdvancedFilterApplied;
            }

            set
            {
                Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value);
            }
        }

        /// <summary>
        /// Items
        /// </summary>
        public CertificatesScrollCollectionViewModel Certificates
        {
            get
            {
                return _certificates;
            }

            set
            {
                Set(() => Certificates, ref _certificates, value);
            }
        }

        /// <summary>
        /// Gets or sets the details.
        /// </summary>
        public CertificateDetailsViewModel Details
        {
            get
            {
                return _details;
            }

            set
            {
                Set(() => Details, ref _details, value);
            }
        }

        /// <summary>
        ///     The certificate preview filter.
        /// </summary>
        private CertificatePreviewFilter _certificatePreviewFilter;

        public SpecialisedObservableCollection<CertificateImpact> CertificateImpactList
        {
            get
            {
                return _certificateImpactList;
            }

            set
            {
                Set(() => CertificateImpactList, ref _certificateImpactList, value);
            }
        }

        public CertificateImpact SelectedImpact
        {
            get
            {
                return _selectedImpact;
            }

            set
            {
                Set(() => SelectedImpact, ref _selectedImpact, value);
            }
        }


        public CertificateLookupControlViewModel CertificateLookup
        {
            get
            {
                return _certificateLookup;
            }

            set
            {
                Set(() => CertificateLookup, ref _certificateLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the alternation index.
        /// </summary>
        public int AlternationIndex { get; set; }

        /// <summary>
        /// Has no setter. The list is replaced rather than edited, and RefreshAsync raises the
        /// change notification by hand.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
        }

        /// <summary>
        /// Whether the range was selected from the left side list.
        /// </summary>
        private bool isSelectedFromLeftSideList = false;

        /// <summary>
        /// The is all selected.
        /// </summary>
        private bool _isAllSelected = true;

        /// <summary>
        /// Gets or sets a value indicating whether is all selected.
        /// </summary>
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }

            set
            {
                // Set returns true only when the value really changed, and only then does it
                // notify. A change in either direction runs SetSelectAllFilters, which clears and
                // searches only when the flag is now true, and then resets the status drop-down.
                // ClearStatusDropDown disables the status picker, so it is switched back on
                // afterwards; this leaves the picker usable after either change.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    SetSelectAllFilters();
                    ClearStatusDropDown();
                    IsStausFilterEnable = true;
                }
            }
        }

        /// <summary>
        /// The is permanent selected.
        /// </summary>
        private bool _isPermanentSelected;

        /// <summary>
        /// Gets or sets a value indicating whether is permanent selected.
        /// </summary>
        public bool IsPermanentSelected
        {
            get
            {
                return _isPermanentSelected;
            }

            set
            {
                if (Set(() => IsPermanentSelected, ref _isPermanentSelected, value))
                {
                    // Turning permanent on switches the other range options off by writing their
                    // backing fields. This way none of their setters run, so none of them clears
                    // fields again or starts a search.
                    if (IsPermanentSelected)
                    {
                        _isInRangeAndOverdueSelected = false;
                        _isAllSelected = false;
                        _isOverdueSelected = false;
                        _isWithinSurveyRangeSelected = false;
                        IsCustomSearchVisible = false;
                        // ClearSearchFields nulls the dates and expiry range. It also nulls
                        // Parameter.CertificateStatus unless the tab came from the vessel
                        // dashboard. Include window is then disabled and switched off, and the
                        // status picker is reset to Active and disabled.
                        ClearSearchFields();
                        IsRangeFilterEnable = false;
                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                        ClearStatusDropDown();
                    }

                    // A search runs here only when the change came from the side-list range
                    // message, which sets isSelectedFromLeftSideList. Search clears that flag
                    // again before it refreshes.
                    if (isSelectedFromLeftSideList && IsPermanentSelected)
                    {
                        Search();
                    }
                }
            }
        }

        /// <summary>
        /// The is overdue selected.
        /// </summary>
        private bool _isOverdueSelected;

        /// <summary>
        /// Gets or sets a value indicating whether is overdue selected.
        /// </summary>
        public bool IsOverdueSelected
        {
            get
            {
                return _isOverdueSelected;
            }

            set
            {
                if (Set(() => IsOverdueSelected, ref _isOverdueSelected, value))
                {
                    // Same clearing as the permanent option. In addition, the parameter is marked
                    // with the overdue range. That assignment comes after ClearSearchFields
                    // because ClearSearchFields may have just nulled the status.
                    if (IsOverdueSelected)
                    {
                        _isInRangeAndOverdueSelected = false;
                        _isAllSelected = false;
                        _isPermanentSelected = false;
                        _isWithinSurveyRangeSelected = false;
                        IsCustomSearchVisible = false;
                        ClearSearchFields();
                        IsRangeFilterEnable = false;
                        if (Parameter != null)
                        {
                            Parameter.CertificateStatus = CertificateRangeType.Overdue;
                        }

                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                        ClearStatusDropDown();
                    }
                    // Searches only for side-list selections, as with the permanent option.
                    if (isSelectedFromLeftSideList && IsOverdueSelected)
                    {
                        Search();
                    }
                }
            }
        }

        /// <summary>
        /// The is within survey range selected.
        /// </summary>
        private bool _isWithinSurveyRangeSelected;

        /// <summary>
        /// Gets or sets a value indicating whether is Within Survey Range Selected.
        /// </summary>
        public bool IsWithinSurveyRangeSelected
        {
            get
            {
                return _isWithinSurveyRangeSelected;
            }

            set
            {
                if (Set(() => IsWithinSurveyRangeSelected, ref _isWithinSurveyRangeSelected, value))
                {
                    // Same pattern as the overdue option, but it marks the parameter with the
                    // survey-window range. RefreshAsync later copies a SurveyWindow status into
                    // the filter's RangeType, overriding the other branches.
                    if (IsWithinSurveyRangeSelected)
                    {
                        _isInRangeAndOverdueSelected = false;
                        _isAllSelected = false;
                        _isPermanentSelected = false;
                        _isOverdueSelected = false;
                        IsCustomSearchVisible = false;
                        ClearSearchFields();
                        IsRangeFilterEnable = false;
                        if (Parameter != null)
                        {
                            Parameter.CertificateStatus = CertificateRangeType.SurveyWindow;
                        }

                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                        ClearStatusDropDown();
                    }
                    if (isSelectedFromLeftSideList && IsWithinSurveyRangeSelected)
                    {
                        Search();
                    }
                }
            }
        }

        /// <summary>
        /// The is include window enable.
        /// </summary>
        private bool _isIncludeWindowEnable;

        /// <summary>
        /// Gets or sets a value indicating whether is Include Window Enable.
        /// </summary>
        public bool IsIncludeWindowEnable
        {
            get
            {
                return _isIncludeWindowEnable;
            }

            set
            {
                Set(() => IsIncludeWindowEnable, ref _isIncludeWindowEnable, value);
            }
        }

        /// <summary>
        /// The is in range and overdue selected.
        /// </summary>
        private bool _isInRangeAndOverdueSelected;

        /// <summary>
        /// Gets or sets a value indicating whether is in range and overdue selected.
        /// </summary>
        public bool IsInRangeAndOverdueSelected
        {
            get
            {
                return _isInRangeAndOverdueSelected;
            }

            set
            {
                if (Set(() => IsInRangeAndOverdueSelected, ref _isInRangeAndOverdueSelected, value))
                {
                    // Unlike the other range options, this one enables both the expiry-range
                    // selector and the include-window option. The status picker is still reset to
                    // Active and disabled at the end.
                    if (IsInRangeAndOverdueSelected)
                    {
                        _isAllSelected = false;
                        _isOverdueSelected = false;
                        _isPermanentSelected = false;
                        _isWithinSurveyRangeSelected = false;
                        IsCustomSearchVisible = false;
                        ClearSearchFields();
                        // ClearSearchFields has just nulled ExpiryRange, so assigning 3 always
                        // counts as a change and calls SetExpiryRangeDates. This flag is already
                        // true at that point, so FromDate becomes now and ToDate becomes now plus
                        // three months. Both dates are mirrored into the preview filter by their
                        // setters.
                        ExpiryRange = 3;
                        IsRangeFilterEnable = true;
                        if (Parameter != null)
                        {
                            Parameter.CertificateStatus = CertificateRangeType.InRange;
                        }

                        IsIncludeWindowEnable = true;
                        ClearStatusDropDown();
                    }

                    if (isSelectedFromLeftSideList && IsInRangeAndOverdueSelected)
                    {
                        Search();
                    }
                }
            }
        }

        /// <summary>
        /// The is in active selected.
        /// </summary>
        private bool _isInactive;

        /// <summary>
        /// Gets or sets a value indicating whether is Inactive is selected.
        /// </summary>
        public bool IsInactive
        {
            get
            {
                return _isInactive;
            }

            set
            {
                if (Set(() => IsInactive, ref _isInactive, value))
                {
                    // Only switching on has an effect: it clears the dates and range and turns
                    // include window off and disables it. Switching off leaves the other criteria
                    // as they are.
                    if (value)
                    {
                        ClearSearchFields();
                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                    }
                }
            }
        }

        /// <summary>
        /// The is active.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets or sets a value indicating whether is Active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }

            set
            {
                if (Set(() => IsActive, ref _isActive, value))
                {
                    // Same effect as IsInactive. The constructor and several reset paths set this
                    // to true, and each of them therefore also clears the date fields unless the
                    // flag was already on.
                    if (value)
                    {
                        ClearSearchFields();
                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                    }
                }
            }
        }

        /// <summary>
        /// The is modified.
        /// </summary>
        private bool _isModified;

        /// <summary>
        /// Gets or sets a value indicating whether is Modified.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return _isModified;
            }

            set
            {
                if (Set(() => IsModified, ref _isModified, value))
                {
                    // Clears the date fields like the other status flags. RefreshAsync also copies
                    // this flag into the filter's IsCertificatesChanged and uses it to pick the
                    // modified branch.
                    if (value)
                    {
                        ClearSearchFields();
                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                    }
                }
            }
        }

        /// <summary>
        /// The is deleted.
        /// </summary>
        private bool _isDeleted;

        /// <summary>
        /// Gets or sets a value indicating whether is Deleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }

            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    // When on and the status is not All, RefreshAsync filters on IsDeleted and
                    // leaves IsCertificateActive null.
                    if (value)
                    {
                        ClearSearchFields();
                        IsIncludeWindowEnable = false;
                        IncludeWindow = false;
                    }
                }
            }
        }

        /// <summary>
        /// Include Window
        /// </summary>
        private bool _includeWindow;

        /// <summary>
        /// Gets or sets a value indicating whether the window is included.
        /// </summary>
        public bool IncludeWindow
        {
            get
            {
                return _includeWindow;
            }

            set
            {
                // Only a real change is mirrored into the preview filter, and only once the filter
                // exists. RefreshAsync may later write the filter's IncludeWindow directly without
                // touching this property, so the two can differ.
                if (Set(() => IncludeWindow, ref _includeWindow, value))
                {
                    if (_certificatePreviewFilter != null)
                    {
                        _certificatePreviewFilter.IncludeWindow = value;
                    }
                }
            }
        }

        /// <summary>
        /// Range Filter is Enable
        /// </summary>
        private bool _isRangeFilterEnable;

        /// <summary>
        /// Gets or sets a value indicating whether Range Filter is Enable.
        /// </summary>
        public bool IsRangeFilterEnable
        {
            get
            {
                return _isRangeFilterEnable;
            }

            set
            {
                Set(() => IsRangeFilterEnable, ref _isRangeFilterEnable, value);
            }
        }

        /// <summary>
        /// Custom search is visible
        /// </summary>
        private bool _isCustomSearchVisible;

        /// <summary>
        /// Gets or sets a value indicating whether custom search is visible
        /// </summary>
        public bool IsCustomSearchVisible
        {
            get
            {
                return _isCustomSearchVisible;
            }

            set
            {
                Set(() => IsCustomSearchVisible, ref _isCustomSearchVisible, value);
            }
        }

        /// <summary>
        /// The display expiry date.
        /// </summary>
        public DateTime? DisplayExpiryDate;

        /// <summary>
        /// The from date.
        /// </summary>
        private DateTime? _fromDate;

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                // The new date, including null, is mirrored into the preview filter and into
                // DisplayExpiryDate. A value equal to the current one writes nothing.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (_certificatePreviewFilter != null)
                    {
                        _certificatePreviewFilter.FromDate = value;
                    }

                    DisplayExpiryDate = value;
                }
            }
        }

        /// <summary>
        /// The to date.
        /// </summary>
        private DateTime? _toDate;

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    // Mirrors the new end date into the preview filter once the filter exists.
                    if (_certificatePreviewFilter != null)
                    {
                        _certificatePreviewFilter.ToDate = value;
                    }
                }
            }
        }

        /// <summary>
        /// The expiry range.
        /// </summary>
        private int? _expiryRange;

        /// <summary>
        /// Gets or sets the expiry range.
        /// </summary>
        public int? ExpiryRange
        {
            get
            {
                return _expiryRange;
            }

            set
            {
                // Dates are recomputed only on a real change. A null range, or any range option
                // other than in-range, leaves the dates untouched (see SetExpiryRangeDates).
                if (Set(() => ExpiryRange, ref _expiryRange, value))
                {
                    SetExpiryRangeDates();
                }
            }
        }

        /// <summary>
        /// The selected Vessel Certificate Id
        /// </summary>
        private string _selectedVesselCertificateId;

        /// <summary>
        /// Gets or sets the  Selected Vessel Certificate Id
        /// </summary>
        public string SelectedVesselCertificateId
        {
            get
            {
                return _selectedVesselCertificateId;
            }

            set
            {
                Set(() => SelectedVesselCertificateId, ref _selectedVesselCertificateId, value);
            }
        }

        /// <summary>
        /// The is advanced search.
        /// </summary>
        private bool _isAdvancedSearch;

        /// <summary>
        /// Gets or sets a value indicating whether is advanced search.
        /// </summary>
        public bool IsAdvancedSearch
        {
            get
            {
                return _isAdvancedSearch;
            }

            set
            {
                if (Set(() => IsAdvancedSearch, ref _isAdvancedSearch, value))
                {
                    // Opening the advanced search shows the custom search panel and clears the
                    // dates and range. It switches off the all, overdue, permanent and in-range
                    // flags through their backing fields. Closing it changes nothing but the flag.
                    if (IsAdvancedSearch)
                    {
                        _isAllSelected = false;
                        _isOverdueSelected = false;
                        _isPermanentSelected = false;
                        _isInRangeAndOverdueSelected = false;
                        IsCustomSearchVisible = true;
                        ClearSearchFields();
                        IsRangeFilterEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// The vessel certificate status 
        /// </summary>
        private List<VesselCertificateStatus> _statusList;

        /// <summary>
        /// Gets the state of certificate.
        /// </summary>
        public List<VesselCertificateStatus> StatusList
        {
            get { return _statusList; }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        /// <summary>
        /// The is certificate status selector enabled
        /// </summary>
        private bool _isStausFilterEnable;

        /// <summary>
        /// Enabled by the constructor, by any change of the all option and by the side-list "all"
        /// path. ClearStatusDropDown disables it whenever a specific range option is chosen.
        /// </summary>
        public bool IsStausFilterEnable
        {
            get
            {
                return _isStausFilterEnable;
            }

            set
            {
                Set(() => IsStausFilterEnable, ref _isStausFilterEnable, value);
            }
        }

        /// <summary>
        /// The selected certificate status 
        /// </summary>
        private VesselCertificateStatus _selectedStatus;

        /// <summary>
        /// Gets the state of certificate.
        /// </summary>
        public VesselCertificateStatus SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                // On a real change to a specific status, the four status flags are cleared and the
                // flag matching the status is set. Setting that flag runs its setter, which clears
                // the date fields. For example, choosing Inactive leaves only IsInactive true. A
                // status value without a branch here leaves all four false.
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    if (value != VesselCertificateStatus.All)
                    {
                        IsInactive = false;
                        IsActive = false;
                        IsModified = false;
                        IsDeleted = false;
                        IsDeleted = false;
                        if (SelectedStatus == VesselCertificateStatus.Active)
                        {
                            IsActive = true;
                        }
                        else if (SelectedStatus == VesselCertificateStatus.Inactive)
                        {
                            IsInactive = true;
                        }
                        else if (SelectedStatus == VesselCertificateStatus.Deleted)
                        {
                            IsDeleted = true;
                        }
                    }
                }

                // This block runs even when the value did not change, so re-selecting All always
                // clears the four flags. RefreshAsync then sends null for both the active and the
                // deleted criteria.
                if (value == VesselCertificateStatus.All)
                {
                    IsInactive = false;
                    IsActive = false;
                    IsModified = false;
                    IsDeleted = false;
                }
            }
        }

        /// <summary>
        /// The mandatory Indicator
        /// </summary>
        private List<VesselCertificateMandatory> _mandatoryList;

        /// <summary>
        /// Gets Mandatory Indicator
        /// </summary>
        public List<VesselCertificateMandatory> MandatoryList
        {
            get { return _mandatoryList; }
            set
            {
                Set(() => MandatoryList, ref _mandatoryList, value);
            }
        }

        /// <summary>
        /// The mandatory Indicator
        /// </summary>
        private VesselCertificateMandatory _selectedMandatory;

        /// <summary>
        /// Gets Mandatory Indicator
        /// </summary>
        public VesselCertificateMandatory SelectedMandatory
        {
            get { return _selectedMandatory; }
            set
            {
                Set(() => SelectedMandatory, ref _selectedMandatory, value);
            }
        }

        /// <summary>
        /// The selected attactment option
        /// </summary>
        private bool _attachmentMissing;

        /// <summary>
        /// Gets or sets a value indicating whether the attachment is missing.
        /// </summary>
        public bool AttachmentMissing
        {
            get
            {
                return _attachmentMissing;
            }

            set
            {
                // Unticking stores null rather than false, so the filter carries no attachment
                // criterion at all. Ticking stores true.
                if (Set(() => AttachmentMissing, ref _attachmentMissing, value))
                {
                    if (!value)
                    {
                        _certificatePreviewFilter.IsAttachmentMissing = null;
                    }
                    else
                    {
                        _certificatePreviewFilter.IsAttachmentMissing = _attachmentMissing;
                    }
                }
            }
        }

        /// <summary>
        /// The show association report command.
        /// </summary>
        private RelayCommand _showAssociationReportCommand;

        /// <summary>
        ///     Gets the show report command.
        /// </summary>
        public RelayCommand ShowAssociationReportCommand
        {
            get
            {
                // Commands are created on first access and cached. Cleanup drops them, so a later
                // access builds new ones. This command's can-execute state is re-queried at the
                // end of every RefreshAsync.
                return _showAssociationReportCommand
                       ?? (_showAssociationReportCommand = new RelayCommand(ShowAssociationReport, CanShowAssociationReport));
            }
        }

        /// <summary>
        /// The search command.
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        ///     Gets the search command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        /// <summary>
        /// The clear command.
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        ///     Gets the clear command.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchFilters));
            }
        }

        /// <summary>
        /// The print report command.
        /// </summary>
        private RelayCommand _printReportCommand;

        /// <summary>
        ///     Gets the print report command.
        /// </summary>
        public RelayCommand PrintReportCommand
        {
            get
            {
                // Its can-execute state is refreshed whenever the list reports a range change
                // (RaiseCommandChanges).
                return _printReportCommand ?? (_printReportCommand = new RelayCommand(PrintReport, CanPrintReport));
            }
        }

        /// <summary>
        /// The show details command.
        /// </summary>
        private RelayCommand _showDetailsCommand;

        /// <summary>
        ///     Gets the show details command.
        /// </summary>
        public RelayCommand ShowDetailsCommand
        {
            get
            {
                return _showDetailsCommand ?? (_showDetailsCommand = new RelayCommand(ShowDetails));
            }
        }

        /// <summary>
        /// The advanced filter command.
        /// </summary>
        private RelayCommand _advancedFiltersCommand;

        /// <summary>
        ///     The advanced filters command.
        /// </summary>
        public RelayCommand AdvancedFiltersCommand
        {
            get
            {
                // Toggles the advanced search panel. The IsAdvancedSearch setter does its clearing
                // only when the panel is opened.
                return _advancedFiltersCommand
                       ?? (_advancedFiltersCommand = new RelayCommand(() => IsAdvancedSearch = !IsAdvancedSearch));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">
        ///     The navigation context.
        /// </param>
        public CertificatesTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CERTIFICATES", true)
        {
            // The IsActive setter runs here while the preview filter does not exist yet. Its
            // ClearSearchFields and IncludeWindow calls therefore change only local fields, not
            // the filter.
            IsActive = true;
            IsStausFilterEnable = true;
            _certificateImpactList = new SpecialisedObservableCollection<CertificateImpact>();
            // Every CertificateImpact value becomes a choice, in declaration order.
            foreach (CertificateImpact safetyRatingType in Enum.GetValues(typeof(CertificateImpact))
                .OfType<CertificateImpact>())
            {
                _certificateImpactList.Add(safetyRatingType);
            }

            CertificateLookup = new CertificateLookupControlViewModel(NavigationContext, null, null, null);

            // Each registration here is removed in Cleanup with the same message type, token and
            // handler.
            Messenger.Default.Register<SelectionMessage<CertificateRangeType?>>(
                this,
                SelectedRange);
            // A true payload on this token reruns Refresh with the current Parameter. A false
            // payload is ignored.
            Messenger.Default.Register<bool>(this, "CertificateRefreshListToken", RefreshList);

            _details = new CertificateDetailsViewModel(navigationContext);
            // The shared filter starts as a group view of overdue certificates with the window
            // included. RefreshAsync replaces MenuItem and most other fields before the list
            // loads.
            _certificatePreviewFilter = new CertificatePreviewFilter
            {
                MenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.GroupView
                },

                RangeType = CertificateRangeType.Overdue,
                IncludeWindow = true
            };

            // Fills the status and mandatory lists and sets their defaults to Active and All.
            // Neither the status setter nor the IsActive setter runs for this.
            GetDropDowns();
            // The count payload is ignored. Any message on this token only marks the current
            // parameter as modified.
            Messenger.Default.Register<int>(this, "CertificateLinkedRequisition", LinkedRequisition);
        }

        private void LinkedRequisition(int isLinkedCount)
        {
            // Raises a Modified entity change for the current parameter. It does nothing while no
            // parameter is set.
            if (Parameter != null)
            {
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Modified);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesTabViewModel"/> class.
        /// </summary>
        public CertificatesTabViewModel()
            : base(Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            // Builds sample data only for the XAML designer: a summary, a refreshed list, a
            // selected lookup, one impact and a three-month date range. Outside design mode this
            // constructor sets nothing up.
            if (IsInDesignMode)
            {
                IsAdvancedSearch = true;
                var parameter = new CertificateSummaryItemViewModel(
                    new CertificateSummaryItem
                    {
                        TotalCertificates = 152,
                        InRangeCertificates = 20,
                        OverdueCertificates = 30,
                        VesselType = "Bulk Carrier",
                        MenuItem =
                            new UserMenuItem
                            {
                                DisplayText = "ADELANTE",
                                UserMenuItemType =
                                    UserMenuItemType.Vessel
                            }
                    },
                        Default.NavigationContext.DesignContext(), false, true)
                {
                };

                Certificates = new CertificatesScrollCollectionViewModel(
                    Default.NavigationContext.DesignContext(),
                    new CertificatePreviewFilter(),
                    parameter,
                    null,
                    true);

                Certificates.Refresh();

                Details = new CertificateDetailsViewModel();
                Details.GridWidth = 0;

                Certificates.ToList().ForEach(
                    x =>
                    {
                        x.IsDocumentAvailable = true;
                        x.CertificateRangeType = "DueNow";
                        RaisePropertyChanged(() => x.KPI);
                    });

                // The filter is created before FromDate and ToDate are set, so their setters
                // mirror the sample dates into it.
                _certificatePreviewFilter = new CertificatePreviewFilter
                {
                    FromDate = DateTime.Now,
                    ToDate = DateTime.Now.AddMonths(6),
                    IncludeWindow = true
                };

                CertificateLookup = new CertificateLookupControlViewModel(Default.NavigationContext.DesignContext(), null, null, null);
                CertificateLookup.SelectedItem = new CertificateLookupWrapper(new Lookup
                {
                    Identifier = "GLAS000001",
                    Description = "1.1 Load Line Certificate"
                });

                _certificateImpactList = new SpecialisedObservableCollection<CertificateImpact>();
                _certificateImpactList.Add(CertificateImpact.DB);
                SelectedImpact = _certificateImpactList.FirstOrDefault();

                FromDate = DateTime.Now;
                ToDate = DateTime.Now.AddMonths(3);
            }
        }

        protected override void OnSelected()
        {
            if (Certificates != null)
            {
                // Actions stay enabled when the parameter, its entity or its menu item is missing.
                // Otherwise they are disabled only for group-view and fleet menu items. For
                // example, a Vessel menu item gives true and a Fleet menu item gives false.
                Certificates.IsActionsEnable = !(Parameter != null && Parameter.Entity != null && Parameter.Entity.MenuItem != null) ||
                                               (Parameter.Entity.MenuItem.UserMenuItemType != UserMenuItemType.GroupView &&
                                                Parameter.Entity.MenuItem.UserMenuItemType != UserMenuItemType.Fleet);
            }

            base.OnSelected();
        }

        protected override void OnUnSelected()
        {
            if (Certificates != null)
            {
                // Copies the tab's current IsSelected state to the list's action flag before the
                // base class handles deselection.
                Certificates.IsActionsEnable = IsSelected;
            }

            base.OnUnSelected();
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        public override void Refresh(CertificateSummaryItemViewModel parameter)
        {
            // Only parameters without a VesselCertificateId start a reload here. Navigation to a
            // single certificate goes through SetNavigationParameterDetail, which calls
            // RefreshAsync itself. The task is started but not awaited, so Refresh returns before
            // the list reloads.
            if (parameter != null && string.IsNullOrWhiteSpace(parameter.VesselCertificateId))
            {
                var task = RefreshAsync(parameter);
            }
        }

        /// <summary>
        /// Metho to refresh the data asynchronously.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <returns>
        /// The Task.
        /// </returns>
        public async Task RefreshAsync(CertificateSummaryItemViewModel parameter)
        {
            // The PMS job count is fetched first because later steps read it to decide whether PMS
            // certificates are included in the list.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId))
            {
                await GetPMSCertificateCount(parameter.VesselId);
            }

            // Port-planning navigation applies its filter once. The flag is then cleared, so a
            // later refresh of the same parameter keeps the current choices.
            if (parameter != null && parameter.IsFromPortPlanning)
            {
                SetFilterForPortPlanning(parameter.IsFromOrders);
                parameter.IsFromPortPlanning = false;
            }

            // Because && binds tighter than ||, this reset runs when there is no parameter, or
            // when the parameter comes from the vessel dashboard without a saved filter. It
            // restores all ranges, active status, no dates, empty impact, any mandatory value and
            // no attachment criterion. Setting IsAllSelected can itself start a nested Search if
            // the flag changes.
            if (parameter == null || parameter.IsFromVesselDashboard && parameter.CertificateFilter == null)
            {
                AttachmentMissing = false;
                IsAllSelected = true;
                IsActive = true;
                FromDate = null;
                ToDate = null;
                SelectedImpact = CertificateImpact.Empty;
                SelectedMandatory = VesselCertificateMandatory.All;
            }

            // ShowVesselColumn is computed from Parameter, so bindings are told to read it again.
            RaisePropertyChanged(() => ShowVesselColumn);

            // All filter building below needs a parameter with an entity and an existing filter.
            // Without these, only the association-report command is re-queried.
            if (parameter != null && parameter.Entity != null && _certificatePreviewFilter != null)
            {
                // Every pass resets the certificate, include-window and impact criteria and drops
                // the parameter's saved filter, so a saved filter is applied at most once. The
                // advanced-filter state below is the only source that puts certificate and impact
                // back.
                _certificatePreviewFilter.CertificateId = null;
                _certificatePreviewFilter.IncludeWindow = false;
                _certificatePreviewFilter.CertificateImpactId = CertificateImpact.Empty;
                parameter.CertificateFilter = null;

                // Only with an advanced filter do the lookup's identifier and the chosen impact
                // narrow the search. The identifier is null when nothing is selected or it is
                // blank.
                if (IsAdvancedFilterApplied)
                {
                    if (CertificateLookup != null && CertificateLookup.SelectedItem != null &&
                        CertificateLookup.SelectedItem.Entity != null &&
                        !string.IsNullOrWhiteSpace(CertificateLookup.SelectedItem.Entity.Identifier))
                    {
                        _certificatePreviewFilter.CertificateId = CertificateLookup.SelectedItem.Entity.Identifier;
                    }
                    else
                    {
                        _certificatePreviewFilter.CertificateId = null;
                    }

                    _certificatePreviewFilter.CertificateImpactId = SelectedImpact;
                }

                // The filter's scope follows the parameter's menu item, for example a vessel or a
                // fleet.
                _certificatePreviewFilter.MenuItem = parameter.Entity.MenuItem;
                // The range branch is picked in order, and the first match wins: dashboard
                // overdue, permanent, in range, overdue (by flag or status), modified, and finally
                // a plain date filter with no range. For example, with IsOverdueSelected false but
                // a parameter status of Overdue, the fourth branch still sets RangeType Overdue.
                if (parameter != null && parameter.CertificateStatus == CertificateRangeType.CertOverdue &&
                    parameter.IsFromVesselDashboard)
                {
                    // A dashboard overdue request shows every certificate type with the
                    // CertOverdue range and resets the options to all, active and empty impact.
                    // The IsAllSelected change can start a nested search.
                    _certificatePreviewFilter.CertificateType = null;
                    _certificatePreviewFilter.RangeType = CertificateRangeType.CertOverdue;
                    IsAllSelected = true;
                    IsActive = true;
                    SelectedImpact = CertificateImpact.Empty;
                }
                else if (IsPermanentSelected)
                {
                    // Permanent certificates get no range. The parameter's status is cleared so
                    // the later overdue and survey-window checks do not apply to it.
                    _certificatePreviewFilter.CertificateType = CertificateType.Permanent;
                    _certificatePreviewFilter.RangeType = null;
                    parameter.CertificateStatus = null;
                }
                else if (IsInRangeAndOverdueSelected)
                {
                    // The in-range dates come from FromDate and ToDate, which the in-range option
                    // normally derives from ExpiryRange.
                    _certificatePreviewFilter.CertificateType = null;
                    _certificatePreviewFilter.RangeType = CertificateRangeType.InRange;
                    _certificatePreviewFilter.FromDate = FromDate;
                    _certificatePreviewFilter.ToDate = ToDate;
                }
                else if (IsOverdueSelected || parameter.CertificateStatus == CertificateRangeType.Overdue)
                {
                    // Overdue needs no dates. RangeType alone selects it.
                    _certificatePreviewFilter.CertificateType = null;
                    _certificatePreviewFilter.RangeType = CertificateRangeType.Overdue;
                }
                else if (IsModified || parameter.CertificateStatus == CertificateRangeType.CertModified &&
                         parameter.IsFromVesselDashboard)
                {
                    // Operator precedence makes this branch IsModified, or a dashboard request for
                    // modified certificates. RangeType and the dates keep whatever the filter
                    // already held.
                    _certificatePreviewFilter.CertificateType = null;
                }
                else
                {
                    // Default case: no range, only the current dates, which may be null.
                    _certificatePreviewFilter.RangeType = null;
                    _certificatePreviewFilter.FromDate = FromDate;
                    _certificatePreviewFilter.ToDate = ToDate;
                }

                // The list is created once and reused. Later passes only swap its filter and
                // parameter.
                if (Certificates == null)
                {
                    Certificates = new CertificatesScrollCollectionViewModel(
                        NavigationContext,
                        _certificatePreviewFilter,
                        parameter,
                        null,
                        IsSelected);
                    Certificates.CollectionRangeChanged += Certificates_CollectionRangeChanged;
                    Certificates.OnRefreshComplete += CertificateRefreshCompleted;
                }

                // A parameter arriving with Overdue status switches the options to overdue. The
                // overdue setter searches again only if the side-list flag is still set.
                if (parameter.CertificateStatus == CertificateRangeType.Overdue && !IsOverdueSelected)
                {
                    IsOverdueSelected = true;
                }

                // The dashboard modified request turns the modified flag on, which also clears the
                // date fields through its setter.
                if (parameter != null && parameter.CertificateStatus == CertificateRangeType.CertModified &&
                    parameter.IsFromVesselDashboard && !IsModified)
                {
                    IsModified = true;
                }
                else if (parameter != null && parameter.CertificateStatus == CertificateRangeType.CertExpired &&
                         parameter.IsFromVesselDashboard)
                {
                    // Dashboard expiring certificates: active status, no range type, and a date
                    // window from today to 30 days ahead with the window excluded. The later
                    // assignments win, so RangeType ends null. For example, today at day D gives
                    // FromDate D and ToDate D+30. The FromDate and ToDate setters write the same
                    // dates into the filter again.
                    IsActive = true;
                    _certificatePreviewFilter.RangeType = CertificateRangeType.InRange;
                    _certificatePreviewFilter.FromDate = DateTime.Now.Date;
                    _certificatePreviewFilter.ToDate = DateTime.Now.Date.AddDays(30);
                    _certificatePreviewFilter.IncludeWindow = false;
                    _certificatePreviewFilter.RangeType = null;
                    IncludeWindow = false;
                    FromDate = DateTime.Now.Date;
                    ToDate = DateTime.Now.Date.AddDays(30);
                }

                // Mandatory Yes and No map to true and false. All maps to null.
                if (SelectedMandatory == VesselCertificateMandatory.Yes)
                {
                    _certificatePreviewFilter.IsMandatory = true;
                }
                else if (SelectedMandatory == VesselCertificateMandatory.No)
                {
                    _certificatePreviewFilter.IsMandatory = false;
                }
                else
                {
                    _certificatePreviewFilter.IsMandatory = null;
                }

                // Status All sends null for both active and deleted. Otherwise the first flag that
                // is set wins: active gives active and not deleted, inactive gives inactive and
                // not deleted, deleted gives deleted with the activity left null. If no flag is
                // set, the filter keeps its previous values.
                if (SelectedStatus == VesselCertificateStatus.All)
                {
                    _certificatePreviewFilter.IsCertificateActive = null;
                    _certificatePreviewFilter.IsDeleted = null;
                }
                else
                {
                    if (IsActive)
                    {
                        _certificatePreviewFilter.IsCertificateActive = true;
                        _certificatePreviewFilter.IsDeleted = false;
                    }
                    else if (IsInactive)
                    {
                        _certificatePreviewFilter.IsCertificateActive = false;
                        _certificatePreviewFilter.IsDeleted = false;
                    }
                    else if (IsDeleted)
                    {
                        _certificatePreviewFilter.IsCertificateActive = null;
                        _certificatePreviewFilter.IsDeleted = IsDeleted;
                    }
                }

                // A survey-window status on the parameter overrides whatever range the branches
                // above chose.
                if (parameter != null && parameter.CertificateStatus == CertificateRangeType.SurveyWindow)
                {
                    _certificatePreviewFilter.RangeType = parameter.CertificateStatus;
                }

                // Any specific range option other than permanent limits the list to recurring
                // certificates. All removes the type limit. Permanent keeps the Permanent type set
                // earlier.
                if (!IsPermanentSelected && !IsAllSelected)
                {
                    _certificatePreviewFilter.CertificateType = CertificateType.Recurring;
                }
                else if (IsAllSelected)
                {
                    _certificatePreviewFilter.CertificateType = null;
                }


                // The same filter instance is assigned back to the list each time, together with
                // the parameter being refreshed.
                _certificatePreviewFilter.IsCertificatesChanged = IsModified;
                Certificates.Filter = _certificatePreviewFilter;
                Certificates.Parameter = parameter;
                // The dashboard flag is cleared on the inherited Parameter after it has been used,
                // so the dashboard-only branches do not apply again on the next refresh of that
                // parameter.
                Parameter.IsFromVesselDashboard = false;
                // PMS certificates are offered only when the vessel has at least one
                // certificate-type job. For example, a count of 0 turns them off.
                Certificates.CanIncludePMSCertificates = _certificateJobsCount > 0;
                Certificates.SelectedVesselCertificateId = _selectedCertificateId;
                // Starts the reload. CertificateRefreshCompleted runs when the list reports
                // completion and recomputes the sort indexes.
                Certificates.RefreshCertificateList();

                // The menu is rebuilt after each reload because its commands belong to the current
                // list.
                _contextMenu = null;
                if (Certificates != null)
                {
                    _contextMenu = InitialiseContextMenu();
                    RaisePropertyChanged(() => ContextMenu);
                }
            }

            // The association report depends on Parameter.MenuItem, so its availability is
            // re-queried after every call, even when no filter was built.
            if (ShowAssociationReportCommand != null)
            {
                ShowAssociationReportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// GetGetPMSCertificateCount
        /// </summary>
        /// <param name="vesselId">vessel id</param>
        /// <returns>The task.</returns>
        public async Task GetPMSCertificateCount(string vesselId)
        {
            // The busy state is paired with RemoveIsBusy in finally, so it is released on success,
            // on cancellation and on error. A cancelled request is swallowed and keeps the
            // previous count. Any other exception still reaches the awaiting RefreshAsync.
            AddIsBusy();
            try
            {
                _certificateJobsCount = await VMService.DataService.VesselServiceCoreAPI.GetCertificateTypeJobsCount(vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Nothing to doing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void CertificateRefreshCompleted()
        {
            // Gives top-level certificates consecutive sort indexes in section order and copies
            // each parent's index to its direct children, so a child sorts next to its parent.
            // Example: parents with sections 1.1 and 1.2 get 1 and 2, and a child of the 1.2
            // parent also gets 2. Rows whose parent is not in the list keep their old index.
            if (Certificates != null && Certificates.Any())
            {
                // Parents are rows without a parent id. They are ordered by section 1, then
                // section 2, then section 3, then the extended number.
                var parenCertList = Certificates.Where(x => string.IsNullOrWhiteSpace(x.ParentVesselCertificateId)).OrderBy(x => x.CertificateSection1).ThenBy(y => y.CertificateSection2).ThenBy(z => z.CertificateSection3).ThenBy(p => p.CertExtendedNo).ToList();
                if (parenCertList != null && parenCertList.Any())
                {
                    int sortIndex = 1;

                    foreach (var parent in parenCertList)
                    {
                        var childens = Certificates.Where(x => x.ParentVesselCertificateId == parent.VesselCertificateId).ToList();
                        parent.SortIndex = sortIndex;

                        if (childens != null && childens.Any())
                        {
                            childens.ForEach(x => x.SortIndex = sortIndex);
                        }

                        sortIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// The clear status drop down.
        /// </summary>
        private void ClearStatusDropDown()
        {
            // Setting the four flags to false through their setters triggers nothing, since those
            // setters act only when switched on. Active is then restored by writing backing fields
            // and raising notifications by hand. This skips the IsActive and SelectedStatus
            // setters, so dates just set by a range option, such as the in-range three-month
            // window, survive.
            IsActive = false;
            IsInactive = false;
            IsModified = false;
            IsDeleted = false;
            _selectedStatus = VesselCertificateStatus.Active;
            _isActive = true;
            RaisePropertyChanged(() => IsActive);
            RaisePropertyChanged(() => SelectedStatus);
            // The status picker ends disabled. The IsAllSelected setter switches it back on
            // afterwards.
            IsStausFilterEnable = false;
        }

        /// <summary>
        /// The set select all filters.
        /// </summary>
        private void SetSelectAllFilters()
        {
            // Clears the other range options through their backing fields, clears the dates and
            // range, and keeps include window enabled; then it searches. Both blocks need
            // IsAllSelected to be true, so switching all off does neither.
            if (IsAllSelected)
            {
                _isInRangeAndOverdueSelected = false;
                _isOverdueSelected = false;
                _isPermanentSelected = false;
                _isWithinSurveyRangeSelected = false;
                IsCustomSearchVisible = false;
                ClearSearchFields();
                IsRangeFilterEnable = false;
                IsIncludeWindowEnable = true;
            }

            if (IsAllSelected)
            {
                Search();
            }
        }

        /// <summary>
        /// The get drop downs.
        /// </summary>
        private void GetDropDowns()
        {
            // Both lists are appended to without being cleared. The constructor calls this once,
            // so each enum value appears once.
            if (StatusList == null)
            {
                StatusList = new List<VesselCertificateStatus>();
            }

            foreach (
                var mStat in Enum.GetValues(typeof(VesselCertificateStatus)))
            {
                StatusList.Add((VesselCertificateStatus)mStat);
            }

            if (MandatoryList == null)
            {
                MandatoryList = new List<VesselCertificateMandatory>();
            }

            foreach (
                var mMan in Enum.GetValues(typeof(VesselCertificateMandatory)))
            {
                MandatoryList.Add((VesselCertificateMandatory)mMan);
            }

            // SelectedMandatory goes through its setter. The status default is written to the
            // backing field, so the SelectedStatus setter does not reset the status flags.
            SelectedMandatory = VesselCertificateMandatory.All;
            _selectedStatus = VesselCertificateStatus.Active;
            RaisePropertyChanged(() => SelectedStatus);
        }

        /// <summary>
        /// The refresh list.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        private void RefreshList(bool result)
        {
            if (result)
            {
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        private void Search()
        {
            // The side-list flag is cleared first, so option setters that run during this refresh
            // do not start a second search.
            isSelectedFromLeftSideList = false;
            Refresh(Parameter);
        }

        /// <summary>
        /// The certificates_ collection range changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void Certificates_CollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<VesselCertificatePreviewViewModel> e)
        {
            // Any change in the loaded range may change whether there is anything to print.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The set expiry range dates.
        /// </summary>
        private void SetExpiryRangeDates()
        {
            // Dates are derived only while the in-range option is on. Example: ExpiryRange 6 gives
            // FromDate now and ToDate now plus six months. Both dates are mirrored into the filter
            // by their setters.
            if (ExpiryRange.HasValue && IsInRangeAndOverdueSelected)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now.AddMonths(ExpiryRange.Value);
            }
        }

        /// <summary>
        /// The can print report.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanPrintReport()
        {
            // Printing needs a certificate menu item and either at least one loaded certificate or
            // at least one PMS certificate-type job.
            return Parameter != null && Parameter.Entity != null && Parameter.Entity.MenuItem != null &&
                   Parameter.Entity.MenuItem.UserMenuItemType == UserMenuItemType.Certificate
                   && ((Certificates != null && Certificates.Any()) || _certificateJobsCount > 0);
        }

        /// <summary>
        ///     The print report.
        /// </summary>
        public void PrintReport()
        {
            // This runs through PrintReportCommand, whose can-execute check ensures
            // Parameter.Entity is present. The live filter and lookup objects are passed on.
            // CertificateId comes from the selected row, or is null when no row is selected.
            var navParameters = new CertificatesStartParameter
            {
                VesselId = Parameter.Entity.VesselId,
                VesselName = Parameter.Entity.VesselName,
                CertificateFilter = _certificatePreviewFilter,
                SharedObject = CertificateLookup,
                IncludePMS = _certificateJobsCount > 0,
                IncludeVessel = (Certificates != null && Certificates.Any()),
                CertificateId = (Certificates == null || Certificates.SelectedItem == null) ? null : Certificates.SelectedItem.CertificateId
            };

            VMService.ModuleNavigationService.Certificates.NavigateCertificateReportsNavigationView(
                NavigationContext,
                navParameters);
        }

        /// <summary>
        ///  The create progess.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// The on progress complete.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="eventArgs">
        /// The event args.
        /// </param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Completion releases the indicator through CleanupProgess, which also removes this
            // handler.
            CleanupProgess();
        }

        /// <summary>
        /// The clear search fields.
        /// </summary>
        private void ClearSearchFields()
        {
            // Nulling ExpiryRange does not reset any dates, because SetExpiryRangeDates ignores a
            // null range. For that reason both dates are nulled explicitly first.
            FromDate = null;
            ToDate = null;
            ExpiryRange = null;
            // The parameter's status is kept for vessel-dashboard requests and when both the
            // overdue and in-range flags are set. In every other case it is cleared.
            if (Parameter != null && !Parameter.IsFromVesselDashboard && (!IsInRangeAndOverdueSelected || !IsOverdueSelected))
            {
                Parameter.CertificateStatus = null;
            }
        }

        /// <summary>
        /// The set filter for port planning data
        /// </summary>
        /// <param name="isFromOrders">isFromOrders</param>
        private void SetFilterForPortPlanning(bool isFromOrders)
        {
            if (isFromOrders == false)
            {
                // Port planning from orders opens all certificates. Otherwise the in-range option
                // is used, and its setter first fills a three-month window.
                IsInRangeAndOverdueSelected = true;
            }
            else
            {
                IsAllSelected = true;
            }

            // Through its setter this resets the status flags, and the Active flag then clears the
            // date fields again.
            SelectedStatus = VesselCertificateStatus.Active;
            // Setting ExpiryRange to null does not undo any dates already set. The port start date
            // below replaces them.
            ExpiryRange = null;

            if (Parameter != null && Parameter.PortParameters != null)
            {
                if (Parameter.PortParameters.StartDate.HasValue)
                {
                    FromDate = Parameter.PortParameters.StartDate;
                    if (FromDate.HasValue && FromDate.HasValue)
                    {
                        // The window runs 30 days from the port start date. For example, a start
                        // on day D gives ToDate at midnight of D+30, while FromDate keeps the
                        // start's own time.
                        ToDate = FromDate.Value.Date.AddDays(30);
                    }
                }

                // Remembered so the refreshed list can select this certificate.
                _selectedCertificateId = Parameter.PortParameters.SelectedCertificateId;
            }
        }

        /// <summary>
        /// The clear search filters.
        /// </summary>
        private void ClearSearchFilters()
        {
            // Resets to active status, includes the window and clears the dates; the status is
            // written to its backing field to skip the setter. The advanced-filter choices are
            // reset only when an advanced filter is applied. IsAllSelected is set last, so its
            // search, which runs only if the flag actually changes, sees the cleared state.
            IsActive = true;
            _selectedStatus = VesselCertificateStatus.Active;
            RaisePropertyChanged(() => SelectedStatus);
            IncludeWindow = true;
            ClearSearchFields();
            if (IsAdvancedFilterApplied)
            {
                if (CertificateLookup != null)
                {
                    CertificateLookup.SelectedItem = null;
                }

                SelectedImpact = CertificateImpact.Empty;
                AttachmentMissing = false;
                SelectedMandatory = VesselCertificateMandatory.All;
            }

            IsAllSelected = true;
        }

        /// <summary>
        ///     The refresh details.
        /// </summary>
        /// <param name="obj">
        /// The object.
        /// </param>
        private void RefreshDetails(object obj)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// The can show report.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanShowAssociationReport()
        {
            // Only certificate menu items offer the association report.
            return Parameter != null && Parameter.MenuItem != null
                 && Parameter.MenuItem.UserMenuItemType == UserMenuItemType.Certificate;
        }

        /// <summary>
        /// The show report.
        /// </summary>
        private void ShowAssociationReport()
        {
            // Navigates with the menu item's identifier and display text. The command's
            // can-execute check ensures MenuItem is present.
            VMService.ModuleNavigationService.Certificates.NavigateVesselCertificateAssociation(
                NavigationContext,
                Parameter.MenuItem.Identifier,
                Parameter.MenuItem.DisplayText);
        }

        /// <summary>
        /// The initialise context menu.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            // Edit, renew, delete, restore, activate and deactivate each appear only when the
            // matching Certificates security key grants permission. The three requisition actions
            // and the details entry are always added. Every command comes from the current list,
            // so the menu is rebuilt whenever the list reloads.
            List<MenuItem> headerMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Certificates", "7F312334-02EE-467B-8D78-FC2BF19AE2C0").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Edit", Command = Certificates.EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Certificates", "CBF41F1A-9CB8-4913-8DAD-DEF5D196F209").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Renew", Command = Certificates.IssueCertificateCommand, Icon = new ResourceIcon("RenewGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Certificates", "35EB8018-0B32-4298-A222-D136E0D63F24").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Delete", Command = Certificates.DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Certificates", "7B1D9A7B-2CEA-4644-A645-01328AEB38CB").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Restore Certificate", Command = Certificates.RestoreCertificateCommand, Icon = new ResourceIcon("UndoJournalEntryGeometry") });
            }
            if (VMService.ModuleService.GetSecurityKey("Certificates", "4EC600F8-F864-46C8-803E-FCE922A88CBA").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Activate", Command = Certificates.ActivateCommand, Icon = new ResourceIcon("AcceptClaimGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Certificates", "4DF58816-9478-408E-B993-0D0AD43F14A6").Permission)
            {
                headerMenu.Add(new MenuItem() { Label = "Deactivate", Command = Certificates.DeactivateCommand, Icon = new ResourceIcon("DeactivateCertificateGeometry"), EllipseSize = 16 });
            }

            headerMenu.Add(new MenuItem()
            {
                Label = "Add Requisition",
                Command = Certificates.CreateRequisitionCommand,
                Icon = new ResourceIcon("PlusGeometry"),
                EllipseSize = 17,
            });

            headerMenu.Add(new MenuItem()
            {
                Label = "Link Requisition",
                Command = Certificates.LinkRequisitionCommand,
                Icon = new ResourceIcon("LinkGeometry"),
                EllipseSize = 16,
            });

            headerMenu.Add(new MenuItem()
            {
                Label = "Unlink Requisition",
                Command = Certificates.UnlinkRequisitionCommand,
                Icon = new ResourceIcon("UnMapGeometry"),
                EllipseSize = 16,
            });

            // Appends the first entry of the details pane's menu.
            headerMenu.Add(Details.ShowDetailsMenu.ToList().FirstOrDefault());

            return headerMenu;
        }

        private void SelectedRange(SelectionMessage<CertificateRangeType?> selectedRangeType)
        {
            // Handles a range picked in the side list. It resets the parameter status and all
            // filters, sets the matching option and then refreshes.
            if (selectedRangeType != null)
            {
                if (Parameter != null)
                {
                    Parameter.CertificateStatus = null;
                }

                // Set before the resets so that option setters triggered below will search. A
                // nested Search clears it again.
                isSelectedFromLeftSideList = true;
                ClearSearchFields();
                // If IsAllSelected was false, this call changes it and starts a Search, so the
                // list can reload here and again at the end.
                ClearSearchFilters();
                if (selectedRangeType.SelectedItem.HasValue)
                {
                    // Expiring certificates map to the in-range option with a three-month window.
                    // The backing field is set before ExpiryRange so SetExpiryRangeDates sees the
                    // flag and fills the dates, and bypassing the setter means no search starts
                    // here.
                    if (selectedRangeType.SelectedItem == CertificateRangeType.CertExpired)
                    {
                        _isInRangeAndOverdueSelected = true;
                        RaisePropertyChanged(() => IsInRangeAndOverdueSelected);
                        ExpiryRange = 3;
                        IsRangeFilterEnable = true;
                        IncludeWindow = true;
                    }
                    else if (selectedRangeType.SelectedItem == CertificateRangeType.Overdue)
                    {
                        // Only the flag is set and announced. RefreshAsync takes the overdue
                        // branch from the flag, since the parameter status was nulled above.
                        _isOverdueSelected = true;
                        RaisePropertyChanged(() => IsOverdueSelected);
                    }
                    else
                    {
                        // Any other range value only keeps the active status selected.
                        IsActive = true;
                    }
                }
                else
                {
                    // A null range means all certificates. The flags are written directly and
                    // announced by hand so that no setter starts a search, and then the status
                    // picker is re-enabled.
                    _isAllSelected = true;
                    RaisePropertyChanged(() => IsAllSelected);
                    _isOverdueSelected = false;
                    _isInRangeAndOverdueSelected = false;
                    _isPermanentSelected = false;
                    RaisePropertyChanged(() => IsOverdueSelected);
                    RaisePropertyChanged(() => IsInRangeAndOverdueSelected);
                    RaisePropertyChanged(() => IsPermanentSelected);
                    IsActive = true;
                    IsStausFilterEnable = true;
                }
            }

            // Refreshes whenever there is a parameter, even when the message itself was null.
            if (Parameter != null)
            {
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// The filter on value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void FilterOnValueChanged(object sender, EventArgs e)
        {
            Parameter.SelectedRangeType = _certificatePreviewFilter.RangeType;
        }


        public bool ShowVesselColumn
        {
            get
            {
                // The vessel column is shown for every menu type except Certificate. With no
                // parameter or no menu item it is hidden.
                return Parameter != null && Parameter.MenuItem != null &&
                       Parameter.MenuItem.UserMenuItemType != UserMenuItemType.Certificate;
            }
        }

        /// <summary>
        /// The raise command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (PrintReportCommand != null)
            {
                // Lets the print button re-evaluate CanPrintReport.
                PrintReportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        ///  The show details.
        /// </summary>
        private void ShowDetails()
        {
            // Only makes the details pane visible.
            Details.IsVisible = true;
        }

        /// <summary>
        /// The set navigation parameter detail.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        public void SetNavigationParameterDetail(CertificateSummaryItemViewModel parameter)
        {
            // Applies navigation input in one of three ways. A saved filter restores every option
            // from it. A specific vessel certificate selects that certificate under the all option
            // and reloads. Anything else clears the advanced state and selects active status.
            if (parameter != null &&
                parameter.CertificateFilter != null)
            {
                IsAdvancedFilterApplied = true;
                // CertExpired maps to the in-range option, whose setter fills a three-month
                // window. Any range not listed here falls back to all.
                switch (parameter.CertificateFilter.RangeType)
                {
                    case CertificateRangeType.CertExpired:
                        IsInRangeAndOverdueSelected = true;
                        break;
                    case CertificateRangeType.Overdue:
                        IsOverdueSelected = true;
                        break;
                    case CertificateRangeType.SurveyWindow:
                        IsWithinSurveyRangeSelected = true;
                        break;
                    default:
                        IsAllSelected = true;
                        break;
                }

                // Saved dates replace any window the option setter just filled, and include window
                // is turned on. The include-window option is enabled here only under the all
                // option.
                if (parameter.CertificateFilter.FromDate.HasValue && parameter.CertificateFilter.ToDate.HasValue)
                {
                    if (IsAllSelected)
                    {
                        IsIncludeWindowEnable = true;
                    }

                    FromDate = parameter.CertificateFilter.FromDate;
                    ToDate = parameter.CertificateFilter.ToDate;
                    IncludeWindow = true;
                }

                // IsCertificateActive is checked before IsDeleted, so a filter with both an
                // activity value and a deleted flag restores as Active or Inactive.
                if (parameter.CertificateFilter.IsCertificateActive == true)
                {
                    SelectedStatus = VesselCertificateStatus.Active;
                }
                else if (parameter.CertificateFilter.IsCertificateActive == false)
                {
                    SelectedStatus = VesselCertificateStatus.Inactive;
                }
                else if (parameter.CertificateFilter.IsDeleted == true)
                {
                    SelectedStatus = VesselCertificateStatus.Deleted;
                }
                else
                {
                    SelectedStatus = VesselCertificateStatus.All;
                }

                // null gives All, true gives Yes and false gives No.
                switch (parameter.CertificateFilter.IsMandatory)
                {
                    case null:
                        SelectedMandatory = VesselCertificateMandatory.All;
                        break;

                    case true:
                        SelectedMandatory = VesselCertificateMandatory.Yes;
                        break;

                    default:
                        SelectedMandatory = VesselCertificateMandatory.No;
                        break;
                }

                // AttachmentMissing is reset to false first. An assignment that does not change
                // the value writes nothing to the filter, so the null case is written to the
                // filter explicitly.
                AttachmentMissing = false;
                if (parameter.CertificateFilter.IsAttachmentMissing != null)
                {
                    AttachmentMissing = parameter.CertificateFilter.IsAttachmentMissing.Value;
                }
                else
                {
                    _certificatePreviewFilter.IsAttachmentMissing = null;
                }

                // The type and include window are copied straight into the shared filter, without
                // going through the option properties.
                _certificatePreviewFilter.CertificateType = parameter.CertificateFilter.CertificateType;
                _certificatePreviewFilter.IncludeWindow = parameter.CertificateFilter.IncludeWindow;

                // Same one-time creation and handler wiring as in RefreshAsync.
                if (Certificates == null)
                {
                    Certificates = new CertificatesScrollCollectionViewModel(
                        NavigationContext,
                        _certificatePreviewFilter,
                        parameter,
                        null,
                        IsSelected);
                    Certificates.CollectionRangeChanged += Certificates_CollectionRangeChanged;
                    Certificates.OnRefreshComplete += CertificateRefreshCompleted;
                }

                // The impact is applied last. RefreshAsync copies it into the filter because
                // IsAdvancedFilterApplied is now true.
                SelectedImpact = parameter.CertificateFilter.CertificateImpactId;
            }
            else
            {
                // Navigating to one certificate: the all option is forced, the id is kept for
                // selection after the reload, and the lookup is pre-filled with the default id and
                // a "code name" description. With the advanced filter on, RefreshAsync then
                // narrows the list to that certificate.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselCertificateId))
                {
                    IsAdvancedFilterApplied = true;
                    if (!IsAllSelected)
                    {
                        IsAllSelected = true;
                    }

                    _selectedCertificateId = parameter.VesselCertificateId;

                    if (CertificateLookup != null)
                    {
                        CertificateLookup.SelectedItem = new CertificateLookupWrapper()
                        {
                            Entity = new Lookup()
                            {
                                Identifier = parameter.DefaultSelectedVesselCertificateId,
                                Description = parameter.CertificateCode + " " + parameter.CertificateName
                            }
                        };
                    }

                    // All statuses are used only when the parameter explicitly asks for them and
                    // the status list has been filled.
                    if (StatusList != null && StatusList.Any() && parameter.IsAllStatusSelected != null && parameter.IsAllStatusSelected == true)
                    {
                        SelectedStatus = VesselCertificateStatus.All;
                    }

                    // Called directly because Refresh skips parameters that carry a
                    // VesselCertificateId. The task is not awaited.
                    var task = RefreshAsync(parameter);
                }
                else
                {
                    // Plain navigation clears the advanced state and the remembered certificate
                    // and returns to active status.
                    IsAdvancedFilterApplied = false;
                    _selectedCertificateId = null;

                    if (StatusList != null && StatusList.Any())
                    {
                        SelectedStatus = VesselCertificateStatus.Active;
                    }
                }
            }
        }

        /// <summary>
        /// The cleanup progess.
        /// </summary>
        private void CleanupProgess()
        {
            // The completion handler is detached before the indicator is dropped.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #region Clean Up

        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the same three messenger subscriptions that the constructor made.
            Messenger.Default.Unregister<SelectionMessage<CertificateRangeType?>>(
                this,
                SelectedRange);
            Messenger.Default.Unregister<bool>(
                this,
                "CertificateRefreshListToken",
                RefreshList);

            Messenger.Default.Unregister<int>(this, "CertificateLinkedRequisition", LinkedRequisition);

            // The child view models, the progress indicator and the filter are released before the
            // cached commands are dropped and the base cleanup runs.
            CleanupCertificates();

            CleanupDetails();

            CleanupProgess();

            CleanupFilter();

            // Nulling the cached commands makes their getters build fresh instances if they are
            // accessed again.
            if (_showDetailsCommand != null)
            {
                _showDetailsCommand = null;
            }

            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_printReportCommand != null)
            {
                _printReportCommand = null;
            }

            if (_showAssociationReportCommand != null)
            {
                _showAssociationReportCommand = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// The cleanup certificates.
        /// </summary>
        private void CleanupCertificates()
        {
            if (Certificates != null)
            {
                // Handlers are detached before the list and its items are cleaned up and the
                // reference is released.
                Certificates.CollectionRangeChanged -= Certificates_CollectionRangeChanged;
                Certificates.OnRefreshComplete -= CertificateRefreshCompleted;
                Certificates.Cleanup();
                Certificates.CleanupItems();

                Certificates = null;
            }
        }

        /// <summary>
        /// The cleanup details.
        /// </summary>
        private void CleanupDetails()
        {
            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            if (ContextMenu != null)
            {
                // The menu list is cleared in place; its entries hold commands from the list
                // released just before.
                ContextMenu.Clear();
            }

            if (_printReportCommand != null)
            {
                // The print command, whose can-execute check reads Certificates, is dropped here
                // as well.
                _printReportCommand = null;
            }
        }

        /// <summary>
        /// The cleanup filter.
        /// </summary>
        private void CleanupFilter()
        {
            // After this, IncludeWindow, FromDate and ToDate changes skip the filter because of
            // their null checks.
            if (_certificatePreviewFilter != null)
            {
                _certificatePreviewFilter = null;
            }

            if (MandatoryList != null)
            {
                MandatoryList = null;
            }
        }

        #endregion
    }
}
