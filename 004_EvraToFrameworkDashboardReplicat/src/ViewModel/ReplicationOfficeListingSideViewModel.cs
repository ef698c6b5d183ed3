/*
 * Backs a side filter panel in which the user picks one office, either from a lookup control or
 * from a tree with one root node. Both paths set SelectedOfficeId and SelectedOfficeName and then
 * call RaiseFilterChange, which runs the host-supplied ApplyFilterAction. Initialise builds the
 * lookup with VesselLookup_SelectedItemChanged as its callback and starts an asynchronous load
 * that fills TechnicalOfficeList. Choosing a tree item clears the lookup's selection, and the
 * _isTextCleared flag stops that reset from being treated as the user clearing the filter. Cleanup
 * detaches the action and releases the lookup, tree and selected item.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    /// <summary>
    /// ReplicationOfficeListingSideViewModel
    /// </summary>
    public class ReplicationOfficeListingSideViewModel : BaseFilterViewModel
    {
        #region Properties

        #region Properties::ActionProperties

        /// <summary>
        /// ApplyFilterAction
        /// </summary>
        public Action ApplyFilterAction;

        #endregion

        /// <summary>
        /// _technicalOfficeLookupControl
        /// </summary>
        private ReplicationOfficeLookupControlViewModel _technicalOfficeLookupControl;
        /// <summary>
        /// TechnicalOfficeLookupControl
        /// </summary>
        public ReplicationOfficeLookupControlViewModel TechnicalOfficeLookupControl
        {
            get { return _technicalOfficeLookupControl; }
            set { this.Set(() => TechnicalOfficeLookupControl, ref _technicalOfficeLookupControl, value); }
        }

        /// <summary>
        /// _technicalOfficeList
        /// </summary>
        private SpecialisedObservableCollection<RepCompanyDetailViewModel> _technicalOfficeList;
        /// <summary>
        /// TechnicalOfficeList
        /// </summary>
        public SpecialisedObservableCollection<RepCompanyDetailViewModel> TechnicalOfficeList
        {
            get { return _technicalOfficeList; }
            set { this.Set(() => TechnicalOfficeList, ref _technicalOfficeList, value); }
        }

        /// <summary>
        /// _selectedTreeItem
        /// </summary>
        private RepCompanyDetailViewModel _selectedTreeItem;
        /// <summary>
        /// SelectedTreeItem
        /// </summary>
        public RepCompanyDetailViewModel SelectedTreeItem
        {
            get { return _selectedTreeItem; }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // tree item again does not re-run the filter.
                if (this.Set(() => SelectedTreeItem, ref _selectedTreeItem, value))
                {
                    TreeViewSelectedItemChanged(value);
                }
            }
        }

        /// <summary>
        /// SelectedOfficeId
        /// </summary>
        private String _selectedOfficeId = null;
        /// <summary>
        /// SelectedOfficeId
        /// </summary>
        public String SelectedOfficeId
        {
            get { return _selectedOfficeId; }
            set { this.Set(() => SelectedOfficeId, ref _selectedOfficeId, value); }
        }

        /// <summary>
        /// SelectedOfficeName
        /// </summary>
        private String _selectedOfficeName = null;
        /// <summary>
        /// SelectedOfficeName
        /// </summary>
        public String SelectedOfficeName
        {
            get { return _selectedOfficeName; }
            set { this.Set(() => SelectedOfficeName, ref _selectedOfficeName, value); }
        }
        /// <summary>
        /// _isOfficesOpen
        /// </summary>
        private bool _isOfficesOpen;
        /// <summary>
        /// IsOfficesOpen
        /// </summary>
        public bool IsOfficesOpen
        {
            get { return _isOfficesOpen; }
            // The change hook runs only on a real change of the flag.
            set { if (this.Set(() => IsOfficesOpen, ref _isOfficesOpen, value)) OnIsVesselsOpenChanged(); }
        }

        /// <summary>
        /// _isClearVisible
        /// </summary>
        private Boolean _isClearVisible;
        /// <summary>
        /// IsClearVisible
        /// </summary>
        public Boolean IsClearVisible
        {
            get { return _isClearVisible; }
            set { this.Set(() => IsClearVisible, ref _isClearVisible, value); }
        }

        /// <summary>
        /// _isVisible
        /// </summary>
        private Boolean _isVisible;
        /// <summary>
        /// IsVisible
        /// </summary>
        public Boolean IsVisible
        {
            get { return _isVisible; }
            set { this.Set(() => IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// _closeCommand
        /// </summary>
        private RelayCommand _closeCommand = null;
        /// <summary>
        /// CloseCommand
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                // Created lazily on first access and reused afterwards; executing it only hides
                // the panel and keeps the current filter.
                if (_closeCommand == null)
                    _closeCommand = new RelayCommand(() => this.IsVisible = false);

                return _closeCommand;
            }
        }

        #endregion

        #region Private Put for Focus issue fixing

        /// <summary>
        /// True only for the moment TreeViewSelectedItemChanged resets the lookup's selection.
        /// VesselLookup_SelectedItemChanged checks it so that reset does not clear the office the
        /// tree just chose.
        /// </summary>
        private bool _isTextCleared = false;

        #endregion

        #region Constructor

        /// <summary>
        /// ReplicationOfficeListingSideViewModel
        /// </summary>
        /// <param name="context"></param>
        public ReplicationOfficeListingSideViewModel(INavigationContext context)
            : base(context)
        {
            // Builds the lookup and starts loading offices as soon as the view model exists.
            Initialise();
        }

        /// <summary>
        /// ReplicationOfficeListingSideViewModel
        /// </summary>
        public ReplicationOfficeListingSideViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The design-time constructor creates the lookup without a callback and only in design
            // mode; it does not call Initialise or load offices.
            if (this.IsInDesignMode)
            {
                this.TechnicalOfficeLookupControl = new ReplicationOfficeLookupControlViewModel(this.NavigationContext, null);
            }
        }

        #endregion

        #region OverrideMethod

        /// <summary>
        /// RaiseFilterChange
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // The host may never assign the action, so a null action makes a filter change a
            // no-op.
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction.Invoke();
            }
        }
        /// <summary>
        /// CanClearSearch
        /// </summary>
        protected override bool CanClearSearch()
        {
            // The clear option is enabled only when both the id and the name are non-empty.
            return !string.IsNullOrEmpty(SelectedOfficeId) && !string.IsNullOrEmpty(SelectedOfficeName);
        }
        /// <summary>
        /// OnClearSearch
        /// </summary>
        protected override void OnClearSearch()
        {
            if (TechnicalOfficeLookupControl != null)
                TechnicalOfficeLookupControl.SelectedItem = null;

            // Resets the shared search text together with the office selection so no stale text
            // filter remains.
            base.SearchText = "";
            SelectedOfficeId = null;
            SelectedOfficeName = null;
            // Setting the tree selection to null calls TreeViewSelectedItemChanged(null), which
            // does nothing because both of its branches need a non-null item, so this cannot
            // recurse back into OnClearSearch.
            SelectedTreeItem = null;
            // Command state is refreshed before the host re-filters, so the clear option is
            // already disabled when the filter runs.
            this.RaiseSearchCommandChanges();
            RaiseFilterChange();
        }

        #endregion

        #region Method

        /// <summary>
        /// OnIsVesselsOpenChanged
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
        }

        /// <summary>
        /// VesselLookup_SelectedItemChanged
        /// </summary>
        /// <param name="selectedOffice"></param>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<RepCompanyDetail> selectedOffice)
        {
            // There are three outcomes: a real lookup choice applies the office; a null choice
            // made by the user clears the filter; any change while _isTextCleared is true is
            // ignored.
            if (selectedOffice != null && !_isTextCleared)
            {
                // Drops the tree selection so the two controls do not show different offices. This
                // does not re-raise the filter, because the tree handler ignores null.
                SelectedTreeItem = null;
                // A scroll item without an Entity yields a null id and name, which also makes
                // CanClearSearch return false.
                SelectedOfficeId = (selectedOffice != null && selectedOffice.Entity != null) ? selectedOffice.Entity.CompanyId : null;
                SelectedOfficeName = (selectedOffice != null && selectedOffice.Entity != null) ? selectedOffice.Entity.CompanyName : null;
                this.RaiseSearchCommandChanges();
                RaiseFilterChange();
            }
            else if (!_isTextCleared)
            {
                OnClearSearch();
            }
        }


        /// <summary>
        /// TreeViewSelectedItemChanged
        /// </summary>
        /// <param name="selectedOffice"></param>
        private void TreeViewSelectedItemChanged(RepCompanyDetailViewModel selectedOffice)
        {
            // Only child office nodes filter. Selecting the root node, marked IsMainNode, clears
            // the filter instead, and null is ignored.
            if (selectedOffice != null && !selectedOffice.IsMainNode)
            {
                SelectedOfficeId = selectedOffice.CompanyId;
                SelectedOfficeName = selectedOffice.CompanyName;
                this.RaiseSearchCommandChanges();
                RaiseFilterChange();

                if (TechnicalOfficeLookupControl != null)
                {
                    // The flag is raised before the lookup is reset and lowered right after, so
                    // the lookup callback fired by that reset is skipped.
                    _isTextCleared = true;
                    TechnicalOfficeLookupControl.SelectedItem = null;
                    _isTextCleared = false;
                }
            }
            else if (selectedOffice != null && selectedOffice.IsMainNode)
            {
                this.OnClearSearch();
            }
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public void Initialise()
        {
            // The busy indicator is removed again at the end of this method.
            this.AddIsBusy();

            #region Initialise Offices

            // The callback passed here is the only way lookup selections reach this view model's
            // filter state.
            TechnicalOfficeLookupControl = new ReplicationOfficeLookupControlViewModel(this.NavigationContext, VesselLookup_SelectedItemChanged);

            #endregion



            // The load task is not awaited, so Initialise continues straight on and
            // TechnicalOfficeList is assigned later, when the request completes.
            var otherTask = Task.WhenAll(new[] {
                GetTechnicalOffices(),
             });

            // The host is told to filter straight away, while no office is selected yet.
            RaiseFilterChange();
            IsClearVisible = true;
            this.RemoveIsBusy();

        }

        /// <summary>
        /// GetTechnicalOffices
        /// </summary>
        /// <returns></returns>
        private async Task GetTechnicalOffices()
        {
            #region Offices

            // Asks only for the first page of up to 1000 offices, so any offices beyond that do
            // not appear in the tree.
            PagedRequest request = new PagedRequest
            {
                PageNumber = 1,
                PageSize = 1000
            };

            PagedResponse<List<RepCompanyDetail>> response = null;

            try
            {
                // A JSON round trip copies the matching paging properties, such as PageNumber and
                // PageSize, into the core request type. RequestEntity is then set to "%".
                CorePagedRequest<string> pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<string>>((JsonConvert.SerializeObject(request)));
                pagedRequest.RequestEntity = "%";
                // The view model's current cancellation token is passed through. A cancelled call
                // leaves response null.
                response = await VMService.DataService.ReplicationCoreAPI.GetTechnicalOfficeListPaged(pagedRequest,
                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }

            // If the call is cancelled or returns no offices, TechnicalOfficeList keeps its
            // previous value, which is null on first load.
            if (response != null && response.Result != null && response.Result.Any())
            {
                SpecialisedObservableCollection<RepCompanyDetailViewModel> officesList = new SpecialisedObservableCollection<RepCompanyDetailViewModel>();
                // Builds a two-level tree: one root named "Offices" with IsMainNode set, whose
                // children are one view model per returned office. For example, three offices give
                // one root with three children.
                officesList.Add(new RepCompanyDetailViewModel(new RepCompanyDetail {CompanyName="Offices"},NavigationContext, response.Result.Select(x=> new RepCompanyDetailViewModel(x,NavigationContext,false))) { IsMainNode = true });

                TechnicalOfficeList = officesList;
            }
            
            #endregion

        }

        #endregion

        #region Destructor

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Detaching the action first means no later property change can call back into the
            // host during teardown.
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }

            if (TechnicalOfficeLookupControl != null)
            {
                // Each child view model is cleaned up before its reference is dropped.
                TechnicalOfficeLookupControl.Cleanup();
                TechnicalOfficeLookupControl = null;
            }

            if (TechnicalOfficeList != null)
            {
                TechnicalOfficeList.Cleanup();
                TechnicalOfficeList = null;
            }

            if (SelectedTreeItem != null)
            {
                // Setting SelectedTreeItem to null afterwards runs the tree handler with null,
                // which does nothing.
                SelectedTreeItem.Cleanup();
                SelectedTreeItem = null;
            }

            // Dropping the cached command means a later access would build a new one.
            _closeCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
