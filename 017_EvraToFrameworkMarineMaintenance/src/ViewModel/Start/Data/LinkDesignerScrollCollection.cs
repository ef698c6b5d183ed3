/*
 * Backs a searchable list of designers for one maker. The Search command copies the search text
 * and selected status into a reusable request, loads every page of matches from the maintainer
 * service, and adds one row view model per designer. Rows whose designer id is in the id list
 * given to the constructor are disabled, and a selection change on any row is passed on through
 * SelectionChanged. Both commands can run only while the search text has non-whitespace content,
 * and their enabled state is refreshed whenever the text changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class LinkDesignerScrollCollection : BaseScrollCollection<MakerDesignerDetailViewModel>
    {
        /// <summary>
        /// Raised whenever a loaded row reports a selection change, because every row created in
        /// GetDesignerListAsync is wired to RaiseSelectionChanged.
        /// </summary>
        public Action SelectionChanged;
        /// <summary>
        /// Raised at the start of each Search, before the request is updated and before the load
        /// begins.
        /// </summary>
        public Action OnSearched;

        #region Privates
        /// <summary>
        /// Created once by the constructor and then reused; SetRequest overwrites its fields before
        /// each load.
        /// </summary>
        private LinkMakerModelRequest _request;
        private string _makerId;
        /// <summary>
        /// Designer ids whose rows are shown but disabled; when this is null, every row stays
        /// enabled.
        /// </summary>
        private List<string> _designerIds;
        private StatusType _selectedStatus;
        private List<StatusType> _statusList;
        private string _searchText;
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        #endregion

        #region Public Properties

        public StatusType SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }
            set
            {
                Set(() => SelectedStatus, ref _selectedStatus, value);
            }
        }


        public List<StatusType> StatusList
        {
            get
            {
                return _statusList;
            }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                // Command states are refreshed only when Set reports that the value actually
                // changed.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch, CanClearSearch));
            }
        }
        #endregion
        public LinkDesignerScrollCollection(INavigationContext context, string makerId, List<string> designerIds)
            : base(context, false)
        {
            _makerId = makerId;
            _designerIds = designerIds;
            // Holds every StatusType value, so SetDefaultStatus always finds Active in it.
            StatusList = Enum.GetValues(typeof(StatusType)).OfType<StatusType>().ToList();
            SetDefaultStatus();
            // Runs after SetDefaultStatus, so the initial request's IsActive of true matches the
            // Active status that is selected.
            InitialiseRequest();
        }
        protected override Task<ScrollResult<List<MakerDesignerDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return null;
        }

        private void SetDefaultStatus()
        {
            // ClearSearch also calls this to return the status filter to Active.
            SelectedStatus = StatusList.FirstOrDefault(x => x == StatusType.Active);
        }
        private void OnSearchTextChanged()
        {
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            // Checks the backing fields rather than the properties, so a command that was never
            // read is not created just to be notified.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_clearSearchCommand != null)
            {
                ClearSearchCommand.RaiseCanExecuteChanged();
            }
        }

        #region SearchDesignerProfile
        private void InitialiseRequest()
        {
            if (_request == null)
            {
                _request = new LinkMakerModelRequest()
                {
                    IsActive = true,
                    MakerId = _makerId
                };
            }
        }


        private void SetRequest()
        {
            if (_request != null)
            {
                _request.SearchText = _searchText;
                _request.MakerId = _makerId;
                // Active maps to true, Deactivated to false and any other status to null. For
                // example, Deactivated with the text "pump" sends SearchText "pump" and IsActive
                // false.
                _request.IsActive = SelectedStatus == StatusType.Active ? true
                    : SelectedStatus == StatusType.Deactivated ? false : default(bool?);
            }
        }

        private bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(_searchText);
        }

        private void Search()
        {
            // Subscribers are notified before SetRequest runs and before the load starts.
            RaiseOnSearched();
            SetRequest();
            GetDesignerList();
        }

        private void RaiseOnSearched()
        {
            if (OnSearched != null)
            {
                OnSearched();
            }
        }

        private bool CanClearSearch()
        {
            return !string.IsNullOrWhiteSpace(_searchText);
        }
        private void ClearSearch()
        {
            // Setting the property rather than the field raises the change and refreshes both
            // commands; the rows already loaded stay until the next Search.
            SearchText = null;
            SetDefaultStatus();
            RaiseCommandChanges();
        }

        private void GetDesignerList()
        {
            // Starts the load without awaiting it, so Search returns at once while the pages are
            // fetched asynchronously.
            Task task = GetDesignerListAsync();
        }

        private async Task GetDesignerListAsync()
        {
            AddIsBusy();
            var token = CreateCurrentCancelationToken();
            var designerList = new List<MakerDesignerDetail>();
            int? totalPages = null;

            // Large pages keep the number of service calls low, and all pages are gathered before
            // any row is added.
            PagedRequest pageRequest = new PagedRequest
            {
                PageNumber = 1,
                PageSize = 4000
            };
            // Reset runs once, before the first request, so the rows that follow come from the
            // combined result of all pages.
            Reset();
            try
            {
                // totalPages stays null until the first successful page. For example, TotalPages
                // of 3 fetches pages 1 to 3 and stops when PageNumber reaches 4. A cancelled token
                // ends the loop between pages.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    if (_request != null)
                    {
                        var result = await
                            VMService.DataService.MaintainerService.GetLinkDesignerPaged(_request, pageRequest,
                                token);

                        if (result != null && result.Result != null)
                        {
                            designerList.AddRange(result.Result);
                            if (totalPages == null)
                            {
                                // Paging totals are taken from the first page only; later pages
                                // only add their rows.
                                totalPages = result.TotalPages;
                                pageRequest.TotalRecords = result.TotalRecords;
                            }
                        }
                        else
                        {
                            // A null response or null result ends the loop, because the next
                            // PageNumber is greater than 0. Rows gathered from earlier pages are
                            // still added.
                            totalPages = 0;
                        }

                        pageRequest.PageNumber++;
                    }
                }

                if (designerList != null && designerList.Any())
                {
                    // IsEnabled is false when the designer id is in _designerIds. For example, the
                    // ids ["D1"] disable the D1 row and leave D2 enabled.
                    AddRange(designerList.Select(x => new MakerDesignerDetailViewModel(x, NavigationContext, false)
                    {
                        SelectionChanged = RaiseSelectionChanged,
                        MakerId = this._makerId,
                        IsEnabled = _designerIds != null
                                     ? !(_designerIds.Any(id => id == x.DesignerId)) : true,
                    }));
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the service call throws, so each AddIsBusy at the start is paired
                // with this call.
                RemoveIsBusy();
            }
        }

        private void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged();
            }
        }

        #endregion


        public override void Cleanup()
        {
            // With these fields null, a later read of SearchCommand or ClearSearchCommand would
            // create new command instances.
            _searchCommand = null;
            _clearSearchCommand = null;
            SelectionChanged = null;
            OnSearched = null;
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
           
            base.Cleanup();
        }
    }
}
