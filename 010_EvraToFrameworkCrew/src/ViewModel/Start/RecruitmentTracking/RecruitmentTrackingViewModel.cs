/*
 * Drives a recruitment tracking screen that filters crew and acts on the chosen rows. Initialise
 * loads the rank category, nationality, recruitment and CMP cell, recruiter and tracking status
 * choices in parallel. Search turns the ticked items, the rank, document and attribute filters and
 * the include-inactive flag into a RecruitmentTrackingSearchRequest and hands it to a freshly
 * built RecruitmentTrackingCollectionViewModel. That collection calls back through three events to
 * number rows, rebuild the per-status totals in StatusCountList and re-evaluate which crew actions
 * apply to the selection. Each multi-select list starts with a synthetic "All ..." item, and its
 * selection handler keeps that item and the real entries in step, guarded by the shared
 * _skipOnSelectedChanged flag. Cleanup unregisters the attribute messenger handler, detaches the
 * list events and releases the collections and command fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Controls;
using RecruitmentTrackingSearchRequest = EvraTo.Framework.Common.Model.Crew.RecruitmentTrackingSearchRequest;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    /// <summary>
    /// Screen-level view model: the filter choices and crew actions live here, while the result
    /// rows, their selection and their loading live in RecruitmentTrackingCollectionViewModel,
    /// which this class replaces on every search.
    /// </summary>
    public class RecruitmentTrackingViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Raw status list from the last status load, kept even for statuses with IsStatusActive
        /// false; UpDateRecruitmentTrackingSummaryCount makes one StatusCountList entry per element
        /// here, so a status can be counted without being offered as a filter.
        /// </summary>
        private List<CrewRecruitmentTrackingStatusDetailsResponse> _recruitmentTrackingStatusCountList;
        /// <summary>
        /// Per-status totals over the loaded rows; created in Initialise only after all filter
        /// loads have finished, and rebuilt in place by UpDateRecruitmentTrackingSummaryCount.
        /// </summary>
        private SpecialisedObservableCollection<RecruitmentTrackingStatusCount> _statusCountList;
        /// <summary>
        /// Filled on the first read of CrewActions and reused afterwards, so the permission checks
        /// in CreateCrewActions run once per instance.
        /// </summary>
        private MenuItem _crewActions;

        /// <summary>
        /// Each filter list holds a leading "All ..." item with a fixed text as Identifier and
        /// Description, followed by the loaded entries; Search drops the All item's Identifier
        /// before sending ids, and the selection handlers look the item up by its Description.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _rankCategoryList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _nationalityList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _recruiterCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _recruitersList;
        /// <summary>
        /// Replaced by a new collection whenever the cell load returns rows, rather than being
        /// refilled in place like the rank category and recruiter lists.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _cmpCellsList;

        /// <summary>
        /// Replaced on every Search; its three event handlers must be detached through
        /// CleanupRecruitmentTrackingList before a new instance is attached, or the old list would
        /// keep calling into this view model.
        /// </summary>
        private RecruitmentTrackingCollectionViewModel _recruitmentTrackingList;
        /// <summary>
        /// Created hidden in Initialise with RefreshRecruitment as its callback, so the details
        /// panel can ask for a single row to be reloaded.
        /// </summary>
        private RecruitmentTrackingAdditionalDetailsViewModel _detailsView;

        /// <summary>
        /// Tracking status filter; item identifiers are the numeric status ids as text, which
        /// Search converts back to int.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _recruitmentTrackingStatusList;
        /// <summary>
        /// Rank ids picked in the rank group dialog; it stays null until the parallel loads in
        /// Initialise complete, so GetSelectedRanks does nothing before then.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedRankId;

        /// <summary>
        /// Counts as a search criterion on its own in CanSearch, even with no other filter chosen.
        /// </summary>
        private bool _fetchIncludeInActive;
        /// <summary>
        /// Document ids picked in the document group dialog; UpdateDocumentTypeIdFilter replaces
        /// the whole collection instead of editing it.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedDocumentsId;

        /// <summary>
        /// Attribute filters received through the messenger; created at the start of Initialise so
        /// GetAttributeSearchFilters can add into it as soon as it is registered.
        /// </summary>
        private SpecialisedObservableCollection<AttributeSearchFilterDetails> _attributeSearchFilterList;
        /// <summary>
        /// True only while at least one attribute filter is held; GetAttributeSearchFilters and
        /// Clear keep it in step with AttributeSearchFilterList.
        /// </summary>
        private bool _isAttributeFilterEnable;
        public SpecialisedObservableCollection<RecruitmentTrackingStatusCount> StatusCountList
        {
            get => _statusCountList;
            set => Set(() => StatusCountList, ref _statusCountList, value);
        }

        /// <summary>
        /// Computed on every read from the current local time down to milliseconds, so two exports
        /// in quick succession get different names; RecruitmentTrackingExport raises its change
        /// notification to make the grid read a fresh value.
        /// </summary>
        public string ExportFileName => $"RecruitmentTracking_{DateTime.Now.ToString("yyyyMMddHHmmssfff")}";

        /// <summary>
        /// Built on first access and cached in _crewActions; later permission changes are not
        /// reflected for this instance.
        /// </summary>
        public MenuItem CrewActions => _crewActions ?? (_crewActions = CreateCrewActions());

        public SpecialisedObservableCollection<SearchableDropDownItem> RankCategoryList
        {
            get => _rankCategoryList;
            set => Set(() => RankCategoryList, ref _rankCategoryList, value);
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> NationalityList
        {
            get => _nationalityList;
            set => Set(() => NationalityList, ref _nationalityList, value);
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> RecruiterCellsList
        {
            get => _recruiterCellList;
            set => Set(() => RecruiterCellsList, ref _recruiterCellList, value);
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> RecruitersList
        {
            get => _recruitersList;
            set => Set(() => RecruitersList, ref _recruitersList, value);
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> CMPCellsList
        {
            get => _cmpCellsList;
            set => Set(() => CMPCellsList, ref _cmpCellsList, value);
        }
        public RecruitmentTrackingCollectionViewModel RecruitmentTrackingList
        {
            get => _recruitmentTrackingList;
            set => Set(() => RecruitmentTrackingList, ref _recruitmentTrackingList, value);
        }

        public RecruitmentTrackingAdditionalDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> RecruitmentTrackingStatusList
        {
            get => _recruitmentTrackingStatusList;
            set => Set(() => RecruitmentTrackingStatusList, ref _recruitmentTrackingStatusList, value);
        }
        public SpecialisedObservableCollection<string> SelectedRankId
        {
            get => _selectedRankId;
            set => Set(() => SelectedRankId, ref _selectedRankId, value);
        }
        public bool FetchIncludeInActive
        {
            get => _fetchIncludeInActive;
            set
            {
                Set(() => FetchIncludeInActive, ref _fetchIncludeInActive, value);
                // CanSearch reads this flag, so the search, clear and export commands are
                // re-evaluated whenever it is set.
                RaiseCommandChanges();
            }
        }
        
        public SpecialisedObservableCollection<string> SelectedDocumentsId
        {
            get => _selectedDocumentsId;
            set
            {
                // Set returns true only when the reference changed; a second notification for the
                // same property is raised only in that case.
                if (Set(() => SelectedDocumentsId, ref _selectedDocumentsId, value))
                {
                    RaisePropertyChanged("SelectedDocumentsId");
                }
            }
        }
        public SpecialisedObservableCollection<AttributeSearchFilterDetails> AttributeSearchFilterList
        {
            get => _attributeSearchFilterList;
            set { Set(() => AttributeSearchFilterList, ref _attributeSearchFilterList, value); }
        }
        public bool IsAttributeFilterEnable
        {
            get => _isAttributeFilterEnable;
            set { Set(() => IsAttributeFilterEnable, ref _isAttributeFilterEnable, value); }
        }

        /// <summary>
        /// Only the title and icon are passed to the base class here; the filter lists, the result
        /// list and the messenger registration are set up later in Initialise.
        /// </summary>
        public RecruitmentTrackingViewModel()
            : base("Recruitment Tracking", "Recruitment Tracking", new ResourceIcon("ProposeGeometry"))
        {

        }

        /// <summary>
        /// Every command below is created lazily on first read. Cleanup nulls the backing fields,
        /// so a read after Cleanup builds a new command. RaiseCommandChanges touches only the
        /// fields and therefore skips commands that were never read.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _addContactCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddContactCommand => _addContactCommand ?? (_addContactCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddContact, CanAddContact));

        private GalaSoft.MvvmLight.Command.RelayCommand _scheduleContactCommand;
        /// <summary>
        /// The contact, notification, CV and centralised request commands are enabled only for
        /// exactly one selected row with an entity.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ScheduleContactCommand => _scheduleContactCommand ?? (_scheduleContactCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ScheduleContact, CanScheduleContact));

        private GalaSoft.MvvmLight.Command.RelayCommand _addNotificationCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddNotificationCommand => _addNotificationCommand ?? (_addNotificationCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddNotification, CanAddNotification));

        private GalaSoft.MvvmLight.Command.RelayCommand _createCvCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand CreateCvCommand => _createCvCommand ?? (_createCvCommand = new GalaSoft.MvvmLight.Command.RelayCommand(CreateCv, CanCreateCv));

        private GalaSoft.MvvmLight.Command.RelayCommand _addToStandardWorkingListCommand;
        /// <summary>
        /// Unlike the other crew actions, its CanExecute places no limit on the number of selected
        /// rows, so several crew can be added to the working list at once.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand AddToStandardWorkingListCommand => _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddToStandardWL, CanAddToStandardWL));

        private GalaSoft.MvvmLight.Command.RelayCommand _addToCentralisedRequestCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddToCentralisedRequestCommand => _addToCentralisedRequestCommand ?? (_addToCentralisedRequestCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddToCentralisedRequest, CanAddToCentralisedRequest));

        private GalaSoft.MvvmLight.Command.RelayCommand _searchcommand;
        /// <summary>
        /// Enabled by CanSearch once any filter has a value; RaiseCommandChanges and the list
        /// selection handlers re-raise its CanExecute.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand Searchcommand => _searchcommand ?? (_searchcommand = new GalaSoft.MvvmLight.Command.RelayCommand(Search, CanSearch));


        private GalaSoft.MvvmLight.Command.RelayCommand _clearCommand;
        /// <summary>
        /// Has no CanExecute, so Clear stays available even when nothing is selected.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Clear));

        private GalaSoft.MvvmLight.Command.RelayCommand _selectRankCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SelectRankCommand => _selectRankCommand ?? (_selectRankCommand = new GalaSoft.MvvmLight.Command.RelayCommand(GetSelectedRanks));

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _recruitmentTrackingExportCommand;
        /// <summary>
        /// Takes the grid to export as its parameter; CanExecute ignores the grid and looks only at
        /// whether rows are loaded.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> RecruitmentTrackingExportCommand => _recruitmentTrackingExportCommand ?? (_recruitmentTrackingExportCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(RecruitmentTrackingExport, CanRecruitmentTrackingExport));

        private GalaSoft.MvvmLight.Command.RelayCommand _selectDocumentsCommand;
        /// <summary>
        /// Opens the document group dialog; the result comes back through
        /// UpdateDocumentTypeIdFilter.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SelectDocumentsCommand => _selectDocumentsCommand ?? (_selectDocumentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(GetSelectedDocuments));

        private GalaSoft.MvvmLight.Command.RelayCommand _selectAttributeCommand;
        /// <summary>
        /// Opens the attribute dialog; the result comes back through the messenger, not through a
        /// callback.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SelectAttributeCommand => _selectAttributeCommand ?? (_selectAttributeCommand = new GalaSoft.MvvmLight.Command.RelayCommand(GetSelectAttribute));

        #region Select Rank

        /// <summary>
        /// Passes the current rank ids into the dialog so it can show them pre-selected; the dialog
        /// reports back through UpdateSelectedRankIdFilter. The null check blocks the dialog until
        /// Initialise has created SelectedRankId.
        /// </summary>
        private void GetSelectedRanks()
        {
            if (SelectedRankId != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewRankGroupFilterDialogView(NavigationContext, SelectedRankId, UpdateSelectedRankIdFilter, null, false);
            }
        }

        /// <summary>
        /// A null or empty result keeps the previous selection; only Clear empties SelectedRankId.
        /// Commands are re-evaluated either way.
        /// </summary>
        public void UpdateSelectedRankIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            if (selectedRank != null && selectedRank.Any())
            {
                SelectedRankId = selectedRank;
            }
            RaiseCommandChanges();
        }

        #endregion

        #region On Recruitment Tracking List Selected Item Changed

        /// <summary>
        /// Called by the result list whenever its selected row changes. It resets the details
        /// panel, re-raises the list's own commands and the CanExecute of every row-based crew
        /// action, and broadcasts the new row.
        /// </summary>
        private void OnRecruitmentTrackingListSelectedItemChanged(RecruitmentTrackingSearchResponseViewModel obj)
        {
            ResetRecruitmentTrackingDetailsView();

            // Row-level commands on the list itself depend on the selection as well, so they are
            // raised together with the crew actions below.
            RecruitmentTrackingList?.RaiseCommand();

            AddNotificationCommand?.RaiseCanExecuteChanged();

            AddContactCommand?.RaiseCanExecuteChanged();

            AddToCentralisedRequestCommand?.RaiseCanExecuteChanged();

            AddToStandardWorkingListCommand?.RaiseCanExecuteChanged();

            CreateCvCommand?.RaiseCanExecuteChanged();

            ScheduleContactCommand?.RaiseCanExecuteChanged();

            if (NavigationContext != null)
            {
                // The message token is the navigation context id, so only listeners registered for
                // this tab receive the selected row; without a context nothing is sent.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<RecruitmentTrackingSearchResponseViewModel>(obj, NavigationContext.ID));
            }
        }




        #endregion

        #region On Recruitment Tracking List Refresh Complete

        /// <summary>
        /// Runs after the result list finishes loading. Rows are numbered from 1 in list order, so
        /// three loaded rows get serial numbers 1, 2 and 3, and then the status totals are
        /// recomputed over the new rows.
        /// </summary>
        private void OnRecruitmentTrackingListRefreshComplete()
        {
            if (RecruitmentTrackingList != null)
            {
                int i = 1;
                foreach (RecruitmentTrackingSearchResponseViewModel recruitmentTracking in RecruitmentTrackingList)
                {
                    recruitmentTracking.SerialNumber = i++;
                }
                UpDateRecruitmentTrackingSummaryCount();
            }
            // Raised even when the list is null; the null-conditional makes that case a no-op.
            RecruitmentTrackingList?.RaiseCommand();
        }

        /// <summary>
        /// Rebuilds StatusCountList from scratch: it clears the old totals, then adds one entry per
        /// status in the cached status list with the number of loaded rows whose status id matches.
        /// The export command is raised at the end because its CanExecute depends on the rows.
        /// </summary>
        private void UpDateRecruitmentTrackingSummaryCount()
        {
            if (StatusCountList != null && StatusCountList.Any())
            {
                StatusCountList.Clear();
            }
            if (_recruitmentTrackingStatusCountList != null && _recruitmentTrackingStatusCountList.Any())
            {
                foreach (CrewRecruitmentTrackingStatusDetailsResponse item in _recruitmentTrackingStatusCountList)
                {
                    // Matching compares the row's int status id as text with the status's
                    // StatusId. For statuses "3" and "5" and rows with ids 3, 3, 5 and none, the
                    // totals are 2 and 1; the row without a status is not counted anywhere.
                    StatusCountList.Add(new RecruitmentTrackingStatusCount()
                    {
                        StatusCount = RecruitmentTrackingList.Count(x => x.RecruitmentTrackingStatusId.HasValue && string.Equals(x.RecruitmentTrackingStatusId.Value.ToString(), item.StatusId)),
                        StatusDesc = item.StatusDescription
                    });
                }
            }
            // Uses the field so an export command that has not been created yet is not built just
            // to be raised.
            if (_recruitmentTrackingExportCommand != null)
            {
                _recruitmentTrackingExportCommand.RaiseCanExecuteChanged();
            }
        }



        #endregion

        #region Search And Clear

        /// <summary>
        /// True if any filter has a value. Ticking only an "All ..." item counts, because that item
        /// is IsSelected too, and so does FetchIncludeInActive on its own.
        /// </summary>
        public bool CanSearch()
        {
            return ((RecruiterCellsList != null && RecruiterCellsList.Any(x => x.IsSelected))
                || (RecruitersList != null && RecruitersList.Any(x => x.IsSelected))
                || (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected))
                || (NationalityList != null && NationalityList.Any(x => x.IsSelected))
                || (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any(x => x.IsSelected))
                || (CMPCellsList != null && CMPCellsList.Any(x => x.IsSelected))
                || (SelectedDocumentsId != null && SelectedDocumentsId.Any())
                || (SelectedRankId != null && SelectedRankId.Any())
                || (AttributeSearchFilterList != null && AttributeSearchFilterList.Any()))
                || FetchIncludeInActive;

        }
        /// <summary>
        /// Steps in order: drop the selection, blank the detail items, replace the result list with
        /// an empty one, zero the totals, build the request from the filters, store it on the new
        /// list, reset the details panel and start the load.
        /// OnRecruitmentTrackingListRefreshComplete then numbers and counts the rows.
        /// </summary>
        public void Search()
        {
            // Clearing the selection before the list is replaced lets the selection handlers see
            // the change while the old list is still attached.
            if (RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItem != null)
            {
                RecruitmentTrackingList.SelectedItem = null;
            }

            // Each detail item is refreshed with null so it no longer shows data from the
            // previously selected row.
            if (DetailsView != null && DetailsView.Items != null && DetailsView.Items.Any())
            {
                DetailsView.Items.ToList().ForEach(item => item.Refresh(null));
            }
            // The old list must lose its handlers before InitialiseRecruitmentTrackingList
            // subscribes a new one, otherwise both lists would report into this view model.
            CleanupRecruitmentTrackingList();

            InitialiseRecruitmentTrackingList();

            // Recounted over the new, still empty list, so every status shows zero until the load
            // completes.
            UpDateRecruitmentTrackingSummaryCount();

            RecruitmentTrackingSearchRequest searchRequest = new RecruitmentTrackingSearchRequest();

            // These lists start empty so a filter with nothing ticked is sent as an empty list;
            // DocumentIds and RankIds stay unset unless a selection exists, and attribute filters
            // are sent as null when there are none.
            searchRequest.RecruitmentCellIds = new List<string>();
            searchRequest.RecruiterIds = new List<string>();
            searchRequest.CrewRankCategoryIds = new List<string>();
            searchRequest.NationalityIds = new List<string>();
            searchRequest.CmpCellIds = new List<string>();
            searchRequest.RecruitmentTrackingStatusIds = new List<int>();
            // ToList copies the filters, so later edits in the attribute dialog do not change a
            // request already handed over.
            searchRequest.AttributeSearchFilterDetails = AttributeSearchFilterList != null && AttributeSearchFilterList.Any() ? AttributeSearchFilterList.ToList() : null;
            if (RecruiterCellsList != null && RecruiterCellsList.Any(y => y.IsSelected))
            {
                // The All item is excluded by its fixed identifier. Ticking All with three cells
                // loaded selects all four items, and the request receives the three real cell ids.
                searchRequest.RecruitmentCellIds.AddRange(RecruiterCellsList.Where(y => y.IsSelected && y.Identifier != "All Recruitment Cell").Select(x => x.Identifier).ToList());
            }

            if (RecruitersList != null && RecruitersList.Any(y => y.IsSelected))
            {
                searchRequest.RecruiterIds.AddRange(RecruitersList.Where(y => y.IsSelected && y.Identifier != "All Recruiters").Select(x => x.Identifier).ToList());
            }
            if (RankCategoryList != null && RankCategoryList.Any(y => y.IsSelected))
            {
                searchRequest.CrewRankCategoryIds.AddRange(RankCategoryList.Where(y => y.IsSelected && y.Identifier != "All Rank Category").Select(x => x.Identifier).ToList());
            }
            if (NationalityList != null && NationalityList.Any(y => y.IsSelected))
            {
                searchRequest.NationalityIds.AddRange(NationalityList.Where(y => y.IsSelected && y.Identifier != "All Nationality").Select(x => x.Identifier).ToList());
            }
            if (CMPCellsList != null && CMPCellsList.Any(y => y.IsSelected))
            {
                searchRequest.CmpCellIds.AddRange(CMPCellsList.Where(y => y.IsSelected && y.Identifier != "All Cmp Cell").Select(x => x.Identifier).ToList());
            }
            // Document and rank ids are copied into new lists rather than shared with the
            // observable collections.
            if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
            {
                searchRequest.DocumentIds = SelectedDocumentsId.ToList();
            }
            if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any(x => x.IsSelected))
            {
                // The "All" item is filtered out before Convert.ToInt32 runs, so only numeric
                // status ids reach the conversion.
                searchRequest.RecruitmentTrackingStatusIds.AddRange(RecruitmentTrackingStatusList.Where(y => y.IsSelected && y.Identifier != "All").Select(x => Convert.ToInt32(x.Identifier)).ToList());
            }
            if (SelectedRankId != null && SelectedRankId.Any())
            {
                searchRequest.RankIds = SelectedRankId.ToList();
            }

            // The include-inactive flag is always copied, whether true or false.
            searchRequest.IsIncludeInactive = FetchIncludeInActive;
            RecruitmentTrackingList.SearchRequest = searchRequest;

            // The new list is checked again in case it came up with a selection.
            if (RecruitmentTrackingList.SelectedItem != null)
            {
                RecruitmentTrackingList.SelectedItem = null;
            }

            // The panel is reset before the load starts, so it does not keep showing a row from
            // the previous result.
            ResetRecruitmentTrackingDetailsView();
            // Starts the load; the totals and serial numbers are filled in when OnRefreshComplete
            // fires.
            RecruitmentTrackingList.Refresh();


        }

        /// <summary>
        /// Refreshes the detail items and cleans up the currently selected item; it runs only when
        /// the details panel exists.
        /// </summary>
        private void ResetRecruitmentTrackingDetailsView()
        {
            if (DetailsView != null)
            {
                DetailsView.Items.Refresh();
                DetailsView.Items.SelectedItem.Cleanup();
            }
        }

        /// <summary>
        /// Puts the filters back to their initial state without starting a search: the result list
        /// is reset only if it has rows, every filter item is unticked with its count set to zero,
        /// rank and document ids are emptied, and the totals are recounted over the reset list.
        /// </summary>
        public void Clear()
        {
            // Going through the property raises the command changes, so Search is re-evaluated
            // straight away.
            FetchIncludeInActive = false;
            if (RecruitmentTrackingList != null && RecruitmentTrackingList.Any())
            {
                RecruitmentTrackingList.SelectedItem = null;
                RecruitmentTrackingList.Reset();
            }

            // The attribute list is emptied in place, so the instance registered for messenger
            // updates stays the same.
            if (AttributeSearchFilterList != null && AttributeSearchFilterList.Any())
            {
                AttributeSearchFilterList.Clear();
                IsAttributeFilterEnable = false;
            }

            if (DetailsView != null && DetailsView.Items != null && DetailsView.Items.Any())
            {
                DetailsView.Items.ToList().ForEach(item => item.Refresh(null));
            }
            
            // Unticking is done on a ToList copy, and SelectedItemCount is set to zero directly,
            // since the All/item handlers are not called here.
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                RankCategoryList.SelectedItemCount = 0;
            }
            if (NationalityList != null && NationalityList.Any())
            {
                NationalityList.ToList().ForEach(x => x.IsSelected = false);
                NationalityList.SelectedItemCount = 0;
            }
            if (RecruiterCellsList != null && RecruiterCellsList.Any())
            {
                RecruiterCellsList.ToList().ForEach(x => x.IsSelected = false);
                RecruiterCellsList.SelectedItemCount = 0;
            }
            if (RecruitersList != null && RecruitersList.Any())
            {
                RecruitersList.ToList().ForEach(x => x.IsSelected = false);
                RecruitersList.SelectedItemCount = 0;
            }
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                CMPCellsList.SelectedItemCount = 0;
            }
            if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any())
            {
                RecruitmentTrackingStatusList.ToList().ForEach(x => x.IsSelected = false);
                RecruitmentTrackingStatusList.SelectedItemCount = 0;
            }
            // SelectedRankId is emptied in place, so its setter does not run and the search
            // command has to be raised explicitly; the same holds for SelectedDocumentsId below.
            if (SelectedRankId != null && SelectedRankId.Any())
            {
                SelectedRankId.Clear();
                if (_searchcommand != null)
                {
                    _searchcommand.RaiseCanExecuteChanged();
                }
            }
            if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
            {
                SelectedDocumentsId.Clear();
                if (_searchcommand != null)
                {
                    _searchcommand.RaiseCanExecuteChanged();
                }
            }
            
            // Recounts over the reset list so the totals match what is now shown.
            UpDateRecruitmentTrackingSummaryCount();
        }

        #endregion

        #region Crew Actions


        /// <summary>
        /// Builds the crew action menu once. Each group is added only when the Crew module grants
        /// the matching security key, so a user may see anywhere from none to all five entries, in
        /// the order contact, CV, notification, working list, centralised request.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            MenuItem crewActions = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                List<MenuItem> crewContacts = new List<MenuItem>();
                // The contact group is a drop-down holding two entries, add and schedule, both
                // shown under the contact caption.
                crewContacts.Add(new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Add), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Add), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.Medium });
                crewContacts.Add(new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Schedule), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Schedule), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.Medium });
                MenuItemDropDownButton crewGroup = new MenuItemDropDownButton(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Contact), "TelephoneGeometry", crewContacts.ToArray());
                crewActions.Items.Add(crewGroup);
            }

            // Every entry uses the cached enum description as both its caption and its tooltip
            // text.
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem createCv = new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CreateCV), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CreateCV), "PlusGeometry", CreateCvCommand) { DisplaySize = DisplaySize.Medium };
                crewActions.Items.Add(createCv);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                crewActions.Items.Add(new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Notification), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Notification), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.Medium });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                MenuItem addToWL = new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToWorkingList), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToWorkingList), "PlusGeometry", AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.Medium };
                crewActions.Items.Add(addToWL);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "AD620738-4393-4B5D-AE11-8A160A1942B6").Permission)
            {
                crewActions.Items.Add(new MenuItem(EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToCentralisedRequest), EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToCentralisedRequest), "PlusGeometry", AddToCentralisedRequestCommand) { DisplaySize = DisplaySize.Medium });
            }
            return crewActions;
        }
        /// <summary>
        /// Requires exactly one selected row whose entity is loaded; the notification, CV and
        /// schedule checks below use the same rule.
        /// </summary>
        public bool CanAddContact()
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItems != null && RecruitmentTrackingList.SelectedItems.Count() == 1 && RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null);
        }
        /// <summary>
        /// Re-checks CanAddContact because the command may be invoked after the selection changed;
        /// the crew id comes from SelectedItem.
        /// </summary>
        private void AddContact()
        {
            if (CanAddContact())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, RecruitmentTrackingList.SelectedItem.Entity.CrewId, OnCrewContactUpdate);
            }
        }
        private void OnCrewContactUpdate()
        {

        }
        /// <summary>
        /// Same single-row rule as CanAddContact.
        /// </summary>
        public bool CanScheduleContact()
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItems != null && RecruitmentTrackingList.SelectedItems.Count() == 1 && RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null);
        }
        private void ScheduleContact()
        {
            if (CanScheduleContact())
            {
                // Opens the scheduled contact dialog for the selected crew member with no existing
                // entry, so it adds a new scheduled contact.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, RecruitmentTrackingList.SelectedItem.Entity.CrewId, null);
            }
        }
        /// <summary>
        /// Same single-row rule as CanAddContact.
        /// </summary>
        public bool CanAddNotification()
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItems != null && RecruitmentTrackingList.SelectedItems.Count() == 1 && RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null);
        }
        public void AddNotification()
        {
            if (CanAddNotification())
            {
                // The name is passed as surname, a comma and a space, then forename, for display
                // in the notification dialog.
                string crewName = RecruitmentTrackingList.SelectedItem.Entity.CrewLastName + ", " + RecruitmentTrackingList.SelectedItem.Entity.CrewFirstName;
                VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, RecruitmentTrackingList.SelectedItem.Entity.CrewId, null, false, crewName);
            }
        }

        /// <summary>
        /// Same single-row rule as CanAddContact.
        /// </summary>
        private bool CanCreateCv()
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItems != null && RecruitmentTrackingList.SelectedItems.Count() == 1 && RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null);
        }

        /// <summary>
        /// The CV view takes a scroll item of CrewWorkingList, so the selected row's crew id,
        /// personal rank and names are copied into a new one.
        /// </summary>
        private void CreateCv()
        {
            if (CanCreateCv())
            {
                BaseScrollItem<CrewWorkingList> member = new BaseScrollItem<CrewWorkingList>();
                member.Entity = new CrewWorkingList()
                {
                    CrewId = RecruitmentTrackingList.SelectedItem.Entity.CrewId,
                    CrewRank = RecruitmentTrackingList.SelectedItem.Entity.CrewPersonalRankDesc,
                    CrewForeName = RecruitmentTrackingList.SelectedItem.Entity.CrewFirstName,
                    CrewSurName = RecruitmentTrackingList.SelectedItem.Entity.CrewLastName
                };

                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(member, NavigationContext);
            }
        }

        /// <summary>
        /// Only requires that every selected row has an entity; there is no row count check here.
        /// </summary>
        private bool CanAddToStandardWL()
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.SelectedItems != null && RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null);
        }
        private void AddToStandardWL()
        {
            if (CanAddToStandardWL())
            {
                // The type added from this screen is fixed to Takeout.
                CrewWorkingListType selectedType = CrewWorkingListType.Takeout;
                var result = AddCrewToWorkingList(selectedType);
            }
        }
        /// <summary>
        /// Saves the selected rows into a working list of the given type. A new cancellation token
        /// replaces the current one, each selected row becomes one entry keyed by the type's cached
        /// key, and the busy indicator is shown around the service call.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType selectedType)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
            // Each selected row yields one entry, so duplicates among the selected rows would be
            // sent twice.
            foreach (RecruitmentTrackingSearchResponseViewModel records in RecruitmentTrackingList.SelectedItems)
            {
                crewWList.Add(new SaveCrewWorkingListDetails { CrwId = records.Entity.CrewId, WktId = EnumMetadataExtensions.GetCachedKey(selectedType) });
            }
            // AddIsBusy and RemoveIsBusy are paired through finally, so the indicator is cleared
            // even when the call throws.
            AddIsBusy();
            bool isAdded = false;
            // Only cancellation is swallowed; it leaves isAdded false, so nothing is broadcast and
            // no success alert is shown. Other exceptions pass on after finally runs.
            try
            {
                isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (isAdded)
            {
                // Broadcasts a Drop change for working lists with no entity, tokened by this tab's
                // context id or an empty string, so open working list views can reload, then shows
                // the success alert.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Drop, NavigationContext != null ? NavigationContext.ID : string.Empty));
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew(s) added to the Working List.");
            }
        }
        /// <summary>
        /// Same single-row rule as CanAddContact, and additionally the row's own CrewId must not be
        /// null or blank.
        /// </summary>
        private bool CanAddToCentralisedRequest()
        {
            return RecruitmentTrackingList != null &&
                RecruitmentTrackingList.SelectedItems != null &&
                RecruitmentTrackingList.SelectedItems.Count() == 1 &&
                RecruitmentTrackingList.SelectedItems.All(x => x.Entity != null)
                && RecruitmentTrackingList.SelectedItems.All(x => !string.IsNullOrWhiteSpace(x.CrewId));
        }
        private void AddToCentralisedRequest()
        {
            if (CanAddToCentralisedRequest())
            {
                // The centralised request dialog receives only the crew id, wrapped in a
                // CrewNavParam.
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext,
                    new EvraTo.Framework.Common.ModuleNavigation.Crew.CrewNavParam
                    {
                        CrewId = RecruitmentTrackingList.SelectedItem.Entity.CrewId,
                    });
            }
        }
        #endregion

        #region On Lookup Changes

        /// <summary>
        /// Re-evaluates the commands only when the lookup delivered an actual company entity.
        /// </summary>
        private void OnClientLookUpChanged(BaseScrollItem<CompanySearchResponse> obj)
        {
            if (obj != null && obj.Entity != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Re-evaluates the commands only when the lookup delivered an actual user entity.
        /// </summary>
        private void OnRecruiterChanged(BaseScrollItem<UserSearchResponse> obj)
        {
            if (obj != null && obj.Entity != null)
            {
                RaiseCommandChanges();
            }
        }

        #endregion
        /// <summary>
        /// Builds a new result list with its actions and an empty request, then subscribes three
        /// handlers; CleanupRecruitmentTrackingList removes exactly these three.
        /// </summary>
        private void InitialiseRecruitmentTrackingList()
        {
            RecruitmentTrackingList = new RecruitmentTrackingCollectionViewModel(NavigationContext);
            RecruitmentTrackingList.CreateRecruitmentTrackingActions();
            RecruitmentTrackingList.SearchRequest = new RecruitmentTrackingSearchRequest();
            // Refresh completion numbers the rows and recounts, the summary event recounts alone,
            // and selection changes update the crew actions.
            RecruitmentTrackingList.OnRefreshComplete += OnRecruitmentTrackingListRefreshComplete;
            RecruitmentTrackingList.UpdateRecruitmentTrackingSummaryDetails += UpDateRecruitmentTrackingSummaryCount;
            RecruitmentTrackingList.OnRecruitmentTrackingSelectedItemChanged += OnRecruitmentTrackingListSelectedItemChanged;
        }
        /// <summary>
        /// Re-raises CanExecute for search, clear and export, but only for commands that have
        /// already been created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchcommand != null)
            {
                _searchcommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_recruitmentTrackingExportCommand != null)
            {
                _recruitmentTrackingExportCommand.RaiseCanExecuteChanged();
            }
        }
        #region Export

        /// <summary>
        /// Gathers what the export needs for the attribute column. If any row carries attribute
        /// ids, the distinct ids are requested and crew ids stay null; otherwise the crew ids of
        /// all rows with an entity are requested. For rows with ids {A, B} and {B}, the request
        /// carries A and B only.
        /// </summary>
        private async Task InitialiseAttributeDetailsOnExport()
        {
            var attributeIds = RecruitmentTrackingList.Where(x => x.Entity != null && x.Entity.AttributeIDs != null && x.Entity.AttributeIDs.Any())
                                                      .SelectMany(x => x.Entity.AttributeIDs)
                                                      .Distinct()
                                                      .ToList();

            // Crew ids are gathered only when no attribute ids were found, so a request never
            // carries both lists filled.
            List<string> crewIds = null;
            if (attributeIds == null || !attributeIds.Any())
                crewIds = RecruitmentTrackingList.Where(x => x.Entity != null)
                                                      .Select(x => x.Entity.CrewId)
                                                      .ToList();

            // Nothing is fetched when both lists are empty, for example when no row has an entity.
            if ((attributeIds != null && attributeIds.Any()) || (crewIds != null && crewIds.Any()))
            {
                await FetchAttributeDetails(attributeIds, crewIds);
            }
        }

        /// <summary>
        /// Fetches attribute values and writes them onto matching rows. Each row whose CrewId
        /// appears in the result gets one line per result entry, "description - value", joined with
        /// Environment.NewLine; rows without results keep whatever they held before.
        /// </summary>
        private async Task FetchAttributeDetails(List<string> attributeIds, List<string> crewIds)
        {
            List<CrewAttributeDetails> result = null;

            AddIsBusy();
            try
            {
                // Uses the current cancellation token; cancellation leaves result null and no row
                // is changed.
                result = await VMService.DataService.SSCrewingAPI.GetCrewAttributeDetails(new CrewAttributeExportDetailsRequest { AttributeIds = attributeIds, CrewIds = crewIds }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && RecruitmentTrackingList != null)
            {
                var resultCrewIds = result.Select(x => x.CrewId).Distinct().ToList();
                foreach (var item in RecruitmentTrackingList.Where(x => resultCrewIds.Contains(x.CrewId)))
                {
                    // For a crew member with results X = 1 and Y = 2, CrewAttributeDetails becomes
                    // "X - 1" and "Y - 2" on two lines, in the order the service returned them.
                    item.CrewAttributeDetails = string.Join(Environment.NewLine, result.Where(x => item.CrewId == x.CrewId).Select(x => x.AttributeDesc + " - " + x.AttributeValue).ToArray());
                }
            }
        }

        #endregion


        /// <summary>
        /// The grid argument is not used; export is enabled as soon as the result list has rows.
        /// </summary>
        private bool CanRecruitmentTrackingExport(VGridView grid)
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.Any();
        }

        /// <summary>
        /// Raises the file name first so the grid picks up a fresh timestamp, then awaits the
        /// attribute fetch so the attribute column is filled before the grid's own export command
        /// runs.
        /// </summary>
        private async void RecruitmentTrackingExport(VGridView grid)
        {
            this.RaisePropertyChanged(() => ExportFileName);
            if (grid != null && grid.ExportCommand != null)
            {
                await InitialiseAttributeDetailsOnExport();
                grid.ExportCommand.Execute(null);
            }
        }

        /// <summary>
        /// Callback given to DetailsView; it asks the result list to reload the row with the given
        /// identifier.
        /// </summary>
        private void RefreshRecruitment(string recruitmentTracking)
        {
            var refreshTask = RecruitmentTrackingList.RefreshSelectedItem(recruitmentTracking, true);
        }

        #region Initialise

        /// <summary>
        /// Registers for attribute filter results under this tab's context id, creates the
        /// attribute list, result list and hidden details panel, then runs the five filter loads in
        /// parallel on one token. SelectedRankId and StatusCountList are created only after all of
        /// them finish, and the totals are counted last.
        /// </summary>
        protected override async void Initialise()
        {
            string tokenUniqueId = NavigationContext != null ? NavigationContext.ID : null;
            // The token is the context id, so attribute dialogs in other tabs do not feed this
            // view model; Cleanup unregisters with the same token.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<List<AttributeSearchFilterDetails>>(this, tokenUniqueId, GetAttributeSearchFilters);

            AttributeSearchFilterList = new SpecialisedObservableCollection<AttributeSearchFilterDetails>();
            InitialiseRecruitmentTrackingList();
            DetailsView = new RecruitmentTrackingAdditionalDetailsViewModel(NavigationContext, RefreshRecruitment) { IsVisible = false };

            CompanyLookupParameters companyLookupParameter = new CompanyLookupParameters();
            companyLookupParameter.CompanyType = CompanyTypeEnum.ClientCompany;
            companyLookupParameter.CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.ClientCompany };
            
            SelectedDocumentsId = new SpecialisedObservableCollection<string>();
            var token = GetCurrentCancellationToken();
            // Each load catches its own cancellation, so a cancelled token still lets WhenAll
            // complete and the rest of Initialise run.
            await Task.WhenAll(GetAllRankCategoryListAsync(token), GetNationalityData(token), GetRecruiterAndCmpCellList(token), GetRecruitersList(token), GetRecruitmentTrackingStatusList(token));
            SelectedRankId = new SpecialisedObservableCollection<string>();
            StatusCountList = new SpecialisedObservableCollection<RecruitmentTrackingStatusCount>();
            // StatusCountList has just been created, so this fills in one zero total per cached
            // status before any search runs.
            UpDateRecruitmentTrackingSummaryCount();
        }

        /// <summary>
        /// Loads the statuses, resets or creates the status filter, caches the raw result for the
        /// totals, and adds the All item followed by the active statuses. The final handler call
        /// with null syncs the All tick and the selected count.
        /// </summary>
        private async Task GetRecruitmentTrackingStatusList(System.Threading.CancellationToken token)
        {
            List<CrewRecruitmentTrackingStatusDetailsResponse> result = null;
            AddIsBusy();
            try
            {
                // The raw result, including inactive statuses, is what
                // _recruitmentTrackingStatusCountList caches below.
                result = await VMService.DataService.SSCrewingAPI.GetRecruitmentTrackingStatusList(true, null, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any())
            {
                RecruitmentTrackingStatusList.Reset();
            }
            else
            {
                RecruitmentTrackingStatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }
            // On cancellation or an empty result the filter stays empty and the cached status list
            // keeps its previous value.
            if (result != null && result.Any())
            {
                _recruitmentTrackingStatusCountList = result;
                RecruitmentTrackingStatusList.Add(new SearchableDropDownItem(() => OnTrackingStatusSlectionChanged("All")) { Identifier = "All", Description = "All", LongDescription = "All" });
                // Only active statuses become filter items; each item's callback passes the status
                // id as text to the shared handler.
                RecruitmentTrackingStatusList.AddRange(result.Where(x => x.IsStatusActive).Select(x => new SearchableDropDownItem(() => OnTrackingStatusSlectionChanged(x.StatusId.ToString())) { Identifier = x.StatusId.ToString(), Description = x.StatusDescription, LongDescription = x.StatusDescription }).ToList());
            }
            // A null argument takes the third branch of the handler: the All tick is derived from
            // the real items and the count recomputed, which is zero on a fresh list.
            OnTrackingStatusSlectionChanged(null);
        }


        /// <summary>
        /// Keeps the "All" item and the real statuses in step after a tick changes. Ticking All
        /// selects everything, unticking All clears everything, and any other change ticks All
        /// exactly when every real status is ticked. With All plus four statuses: ticking All gives
        /// a count of 4, then unticking one status gives 3 with All cleared.
        /// </summary>
        private void OnTrackingStatusSlectionChanged(string description)
        {
            // Returns at once while _skipOnSelectedChanged is set, so the bulk tick changes made
            // below are not handled again item by item.
            if (RecruitmentTrackingStatusList != null && RecruitmentTrackingStatusList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = RecruitmentTrackingStatusList.FirstOrDefault(x => Equals(x.Description, "All"));
                // The All item is matched by its Description, not its Identifier.
                if (all != null && all.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    RecruitmentTrackingStatusList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // The count excludes the All item itself, hence the minus one.
                    RecruitmentTrackingStatusList.SelectedItemCount = RecruitmentTrackingStatusList.Count() - 1;
                }
                // After the first branch has ticked All, this test fails, so at most one branch
                // runs per call.
                if (all != null && !all.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    RecruitmentTrackingStatusList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RecruitmentTrackingStatusList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All"))
                {
                    // Items are added to this list only together with the All item, so all is
                    // found whenever this branch runs on a non-empty list.
                    List<SearchableDropDownItem> list = RecruitmentTrackingStatusList.Where(x => !Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    // When All ends up ticked, the count is the number of real items; otherwise it
                    // is the number of ticked items, which cannot include All because it is
                    // unticked.
                    RecruitmentTrackingStatusList.SelectedItemCount = all.IsSelected ? RecruitmentTrackingStatusList.Count() - 1 : RecruitmentTrackingStatusList.Count(x => x.IsSelected);
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads the rank categories, then refills the filter with the All item followed by every
        /// category that has both an identifier and a description. On cancellation the temporary
        /// list stays empty and only the reset remains.
        /// </summary>
        private async Task GetAllRankCategoryListAsync(System.Threading.CancellationToken token)
        {
            var categoryListTemp = new List<Lookup>();

            AddIsBusy();
            try
            {
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }
            else
            {
                RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }
            // The All item is added only when at least one usable category exists, so a failed
            // load leaves the filter empty.
            if (categoryListTemp != null && categoryListTemp.Any(x => x.Identifier != null && x.Description != null))
            {
                RankCategoryList.Add(new SearchableDropDownItem(() => OnCrewRankCategorySelectionChanged("All Rank Category")) { Identifier = "All Rank Category", Description = "All Rank Category", LongDescription = "All Rank Category" });
                // Entries missing an identifier or a description are skipped; the callback passes
                // the category identifier, which the handler only compares with the All text.
                RankCategoryList.AddRange(categoryListTemp.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => OnCrewRankCategorySelectionChanged(x.Identifier)) { Identifier = x.Identifier, Description = x.Description }).ToList());
                // Syncs the All tick and the selected count on the newly filled list.
                OnCrewRankCategorySelectionChanged(null);
            }
        }

        /// <summary>
        /// Same All/item rule as OnTrackingStatusSlectionChanged, applied to the rank category list
        /// with "All Rank Category" as the All item.
        /// </summary>
        private void OnCrewRankCategorySelectionChanged(string description)
        {
            if (RankCategoryList != null && RankCategoryList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = RankCategoryList.FirstOrDefault(x => Equals(x.Description, "All Rank Category"));
                if (all != null && all.IsSelected && Equals(description, "All Rank Category"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count() - 1;
                }
                else if (all != null && !all.IsSelected && Equals(description, "All Rank Category"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Rank Category"))
                {
                    List<SearchableDropDownItem> list = RankCategoryList.Where(x => !Equals(x.Description, "All Rank Category")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = all.IsSelected ? RankCategoryList.Count() - 1 : RankCategoryList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Resets or creates the nationality filter before the load, then adds the All item and
        /// every loaded nationality, with the preferred nationalities placed first.
        /// </summary>
        private async Task GetNationalityData(System.Threading.CancellationToken token)
        {
            if (NationalityList != null && NationalityList.Any())
            {
                NationalityList.Reset();
            }
            if (NationalityList == null)
            {
                NationalityList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }

            AddIsBusy();
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> allNationalities = null;
            try
            {
                allNationalities = await VMService.DataService.CrewingDataserviceAPI.GetNationality(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Preferred nationalities missing from the loaded list are inserted at the front in
            // enum order; ones already present keep their place. If the enum has P1, P2 and P3 and
            // only P2 was loaded, P1 goes to index 0 and P3 to index 1, ahead of P2 and the rest.
            if (allNationalities != null && allNationalities.Any())
            {
                int count = 0;
                foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    if (!allNationalities.Exists(nat => string.Equals(nat.Identifier, EnumMetadataExtensions.GetCachedKey(x))))
                    {
                        // Inserted entries take their identifier and description from the enum's
                        // cached key and description.
                        allNationalities.Insert(count++, new EvraTo.DataServices.Shared.Contracts.Common.Lookup { Identifier = EnumMetadataExtensions.GetCachedKey(x), Description = EnumMetadataExtensions.GetCachedDescription(x) });
                    }
                }
            }
            NationalityList.Add(new SearchableDropDownItem(() => OnNationalitySelectionChanged("All Nationality")) { Identifier = "All Nationality", Description = "All Nationality", LongDescription = "All Nationality" });
            // allNationalities is null when the load was cancelled or failed; then only "All
            // Nationality" is listed.
            NationalityList.AddRange(allNationalities?.Select(x => new SearchableDropDownItem(() => OnNationalitySelectionChanged(x.Identifier)) { Identifier = x.Identifier, Description = x.Description }).ToList());
        }

        /// <summary>
        /// All/item selection sync for the nationality list, following the same tick and count
        /// rules as OnTrackingStatusSlectionChanged with "All Nationality" as the All item.
        /// </summary>
        private void OnNationalitySelectionChanged(string description)
        {
            if (NationalityList != null && NationalityList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = NationalityList.FirstOrDefault(x => Equals(x.Description, "All Nationality"));
                if (all != null && all.IsSelected && Equals(description, "All Nationality"))
                {
                    _skipOnSelectedChanged = true;
                    NationalityList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    NationalityList.SelectedItemCount = NationalityList.Count() - 1;
                }
                else if (all != null && !all.IsSelected && Equals(description, "All Nationality"))
                {
                    _skipOnSelectedChanged = true;
                    NationalityList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    NationalityList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Rank Category"))
                {
                    List<SearchableDropDownItem> list = NationalityList.Where(x => !Equals(x.Description, "All Nationality")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    NationalityList.SelectedItemCount = all.IsSelected ? NationalityList.Count() - 1 : NationalityList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Creates or resets the recruiter filter before the load; the All item and the recruiters
        /// are added only when the load returns rows.
        /// </summary>
        private async Task GetRecruitersList(System.Threading.CancellationToken token)
        {
            if (RecruitersList == null)
            {
                RecruitersList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }
            else if (RecruitersList != null && RecruitersList.Any())
            {
                RecruitersList.Reset();
            }
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetRecruiters(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                RecruitersList.Add(new SearchableDropDownItem(() => OnRecruiterSelectionChanged("All Recruiters")) { Identifier = "All Recruiters", Description = "All Recruiters", LongDescription = "All Recruiters" });
                RecruitersList.AddRange(result.Select(x => new SearchableDropDownItem(() => OnRecruiterSelectionChanged(x.Identifier)) { Identifier = x.Identifier, Description = x.Description }).ToList());
            }
        }

        /// <summary>
        /// Fetches CMP cells and recruitment cells in one call and splits them by pool type,
        /// comparing CrewPoolType as text with each type's cached key.
        /// </summary>
        private async Task GetRecruiterAndCmpCellList(System.Threading.CancellationToken token)
        {
            List<CrewPoolDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.CMPCell, CrewPoolType.RecruitmentCell }, null, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // The reset runs after the load whatever it returned; with no rows the old, reset
            // instance remains.
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                CMPCellsList.Reset();
            }
            // Any row at all, even one of recruitment cells only, creates a new CMP list, which
            // then holds just the All item if no CMP cell came back.
            if (result != null && result.Any())
            {
                CMPCellsList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CMPCellsList.Add(new SearchableDropDownItem(() => OnCMPCellSelectionChnaged("All Cmp Cell")) { Identifier = "All Cmp Cell", Description = "All Cmp Cell", LongDescription = "All Cmp Cell" });
                CMPCellsList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumMetadataExtensions.GetCachedKey(CrewPoolType.CMPCell)).Select(x => new SearchableDropDownItem(() => OnCMPCellSelectionChnaged(x.CrewPoolId)) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
            // The recruitment cell list is rebuilt only when at least one recruitment cell row was
            // returned; the old instance is reset before being replaced.
            if (result != null && result.Any(x => x.CrewPoolType.ToString() == EnumMetadataExtensions.GetCachedKey(CrewPoolType.RecruitmentCell)))
            {
                if (RecruiterCellsList != null && RecruiterCellsList.Any())
                {
                    RecruiterCellsList.Reset();
                }
                RecruiterCellsList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                RecruiterCellsList.Add(new SearchableDropDownItem(() => OnRecruitementCellSelectionChanged("All Recruitment Cell")) { Identifier = "All Recruitment Cell", Description = "All Recruitment Cell", LongDescription = "All Recruitment Cell" });
                RecruiterCellsList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumMetadataExtensions.GetCachedKey(CrewPoolType.RecruitmentCell)).Select(x => new SearchableDropDownItem(() => OnRecruitementCellSelectionChanged(x.CrewPoolId)) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
        }

        /// <summary>
        /// All/item selection sync for the CMP cell list, with the same rules as
        /// OnTrackingStatusSlectionChanged and "All Cmp Cell" as the All item.
        /// </summary>
        private void OnCMPCellSelectionChnaged(string description)
        {
            if (CMPCellsList != null && CMPCellsList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = CMPCellsList.FirstOrDefault(x => Equals(x.Description, "All Cmp Cell"));
                if (all != null && all.IsSelected && Equals(description, "All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CMPCellsList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    CMPCellsList.SelectedItemCount = CMPCellsList.Count() - 1;
                }
                else if (all != null && !all.IsSelected && Equals(description, "All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CMPCellsList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Cmp Cell"))
                {
                    List<SearchableDropDownItem> list = CMPCellsList.Where(x => !Equals(x.Description, "All Cmp Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CMPCellsList.SelectedItemCount = all.IsSelected ? CMPCellsList.Count() - 1 : CMPCellsList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// All/item selection sync for the recruitment cell list, with "All Recruitment Cell" as
        /// the All item in the first two branches.
        /// </summary>
        private void OnRecruitementCellSelectionChanged(string description)
        {
            if (RecruiterCellsList != null && RecruiterCellsList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = RecruiterCellsList.FirstOrDefault(x => Equals(x.Description, "All Recruitment Cell"));
                if (all != null && all.IsSelected && Equals(description, "All Recruitment Cell"))
                {
                    _skipOnSelectedChanged = true;
                    RecruiterCellsList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    RecruiterCellsList.SelectedItemCount = RecruiterCellsList.Count() - 1;
                }
                else if (all != null && !all.IsSelected && Equals(description, "All Recruitment Cell"))
                {
                    _skipOnSelectedChanged = true;
                    RecruiterCellsList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RecruiterCellsList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Rank Category"))
                {
                    List<SearchableDropDownItem> list = RecruiterCellsList.Where(x => !Equals(x.Description, "All Recruitment Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    RecruiterCellsList.SelectedItemCount = all.IsSelected ? RecruiterCellsList.Count() - 1 : RecruiterCellsList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// All/item selection sync for the recruiter list, with the same rules as
        /// OnTrackingStatusSlectionChanged and "All Recruiters" as the All item.
        /// </summary>
        private void OnRecruiterSelectionChanged(string description)
        {
            if (RecruitersList != null && RecruitersList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem all = RecruitersList.FirstOrDefault(x => Equals(x.Description, "All Recruiters"));
                if (all != null && all.IsSelected && Equals(description, "All Recruiters"))
                {
                    _skipOnSelectedChanged = true;
                    RecruitersList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    RecruitersList.SelectedItemCount = RecruitersList.Count() - 1;
                }
                else if (all != null && !all.IsSelected && Equals(description, "All Recruiters"))
                {
                    _skipOnSelectedChanged = true;
                    RecruitersList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RecruitersList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Recruiters"))
                {
                    List<SearchableDropDownItem> list = RecruitersList.Where(x => !Equals(x.Description, "All Recruiters")).ToList();
                    _skipOnSelectedChanged = true;
                    all.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    RecruitersList.SelectedItemCount = all.IsSelected ? RecruitersList.Count() - 1 : RecruitersList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        #endregion
        #region Documents

        /// <summary>
        /// Passes the current document ids so the dialog can pre-select them; the null check blocks
        /// the dialog until Initialise has created the collection.
        /// </summary>
        private void GetSelectedDocuments()
        {
            if (SelectedDocumentsId != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewDocumentGroupFilterDialogView(NavigationContext, SelectedDocumentsId, null, UpdateDocumentTypeIdFilter, null);
            }
        }
        #endregion
        #region Attribute

        /// <summary>
        /// Hands the dialog a copy of the current attribute filters, or null when the list is
        /// missing; the edited filters return as a List message picked up by
        /// GetAttributeSearchFilters.
        /// </summary>
        private void GetSelectAttribute()
        {
            List<AttributeSearchFilterDetails> attributeSearchFilterDetails = AttributeSearchFilterList != null ? AttributeSearchFilterList.ToList() : null;
            VMService.ModuleNavigationService.Crew.NavigateAttributeDialogView(NavigationContext, attributeSearchFilterDetails);
        }

        /// <summary>
        /// Messenger handler for attribute filters: it replaces the list contents in place and
        /// enables the attribute filter only when at least one item arrived. A null or empty
        /// message clears the filters.
        /// </summary>
        private void GetAttributeSearchFilters(List<AttributeSearchFilterDetails> items)
        {
            IsAttributeFilterEnable = false;
            if (AttributeSearchFilterList != null && AttributeSearchFilterList.Any())
            {
                AttributeSearchFilterList.Clear();
            }
            if (items != null && items.Any())
            {
                AttributeSearchFilterList.AddRange(items);
                IsAttributeFilterEnable = true;
            }

            // CanSearch counts attribute filters, so the commands are re-evaluated after each
            // update.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Dialog callback for documents: it reads the "SelectedDocuments" entry and replaces
        /// SelectedDocumentsId with a new collection. A value that is not a List of strings yields
        /// an empty selection, a missing key leaves the selection unchanged, and a null or empty
        /// dictionary is ignored without raising the commands.
        /// </summary>
        public void UpdateDocumentTypeIdFilter(Dictionary<string, object> selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Any())
            {
                if (selectedDocument.ContainsKey("SelectedDocuments"))
                {
                    SelectedDocumentsId = selectedDocument["SelectedDocuments"] is List<string> selectedDoc ? new SpecialisedObservableCollection<string>(selectedDoc) : new SpecialisedObservableCollection<string>();
                }
                RaiseCommandChanges();
            }
        }




        #endregion
        #region Cleanup
        /// <summary>
        /// Detaches the three handlers added in InitialiseRecruitmentTrackingList, cleans up the
        /// list and drops it, so a stale list can no longer call back.
        /// </summary>
        private void CleanupRecruitmentTrackingList()
        {
            if (RecruitmentTrackingList != null)
            {
                RecruitmentTrackingList.OnRefreshComplete -= OnRecruitmentTrackingListRefreshComplete;
                RecruitmentTrackingList.UpdateRecruitmentTrackingSummaryDetails -= UpDateRecruitmentTrackingSummaryCount;
                RecruitmentTrackingList.OnRecruitmentTrackingSelectedItemChanged -= OnRecruitmentTrackingListSelectedItemChanged;
                RecruitmentTrackingList.Cleanup();
                RecruitmentTrackingList = null;
            }
        }
        /// <summary>
        /// Releases the view: it unregisters the attribute messenger handler with the same token
        /// used in Initialise, clears shared attribute and currency data, cleans up and nulls the
        /// filter lists, result list and details panel, then nulls the command fields before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            string tokenUniqueId = NavigationContext != null ? NavigationContext.ID : null;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<List<AttributeSearchFilterDetails>>(this, tokenUniqueId, GetAttributeSearchFilters);

            // These static clean-ups act on data kept at type level, not on fields of this
            // instance.
            AttributeSearchFilterDetailsViewModel.CleanupPersistentData();
            CrewAttributeValueDetailsResponseViewModel.CleanupPersistentData();
            CurrencyLookupCacheHelper.InvalidateCache();
            if (AttributeSearchFilterList != null)
            {
                AttributeSearchFilterList.Cleanup();
                AttributeSearchFilterList = null;
            }
            if (SelectedDocumentsId != null)
            {
                SelectedDocumentsId.Clear();
                SelectedDocumentsId = null;
            }
            
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }
            if (NationalityList != null)
            {
                NationalityList.Cleanup();
                NationalityList = null;
            }
            if (RecruiterCellsList != null)
            {
                RecruiterCellsList.Cleanup();
                RecruiterCellsList = null;
            }
            if (RecruitersList != null)
            {
                RecruitersList.Cleanup();
                RecruitersList = null;
            }
            if (CMPCellsList != null)
            {
                CMPCellsList.Clear();
                CMPCellsList = null;
            }

            // Runs before DetailsView is released, so the list's selection handler stops firing
            // into a panel that is being torn down.
            CleanupRecruitmentTrackingList();
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (RecruitmentTrackingStatusList != null)
            {
                RecruitmentTrackingStatusList.Cleanup();
                RecruitmentTrackingStatusList = null;
            }
            if (SelectedRankId != null)
            {
                SelectedRankId.Cleanup();
                SelectedRankId = null;
            }
            if (StatusCountList != null)
            {
                StatusCountList.Cleanup();
                StatusCountList = null;
            }
            // Nulling the backing fields means a later read of a command property creates a new
            // command rather than reusing one bound to the old state.
            _recruitmentTrackingExportCommand = null;
            _addContactCommand = null;
            _addNotificationCommand = null;
            _addToCentralisedRequestCommand = null;
            _addToStandardWorkingListCommand = null;
            _clearCommand = null;
            _searchcommand = null;
            _scheduleContactCommand = null;
            _createCvCommand = null;
            _selectRankCommand = null;
            _selectDocumentsCommand = null;
            _selectAttributeCommand = null;
            base.Cleanup();
        }
        #endregion
        /// <summary>
        /// Shared by all six All/item selection handlers; while it is true they return at once,
        /// which keeps their own bulk tick changes from being handled again.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
    }
}
