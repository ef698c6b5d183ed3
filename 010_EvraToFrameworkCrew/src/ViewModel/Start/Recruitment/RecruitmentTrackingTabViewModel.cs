/*
 * Shows the recruitment tracking records of one crew member, who is taken from the
 * BaseScrollItem<CrewWorkingList> passed to Refresh. Initialise builds the list view model,
 * subscribes to its refresh-complete and selection events, and creates a hidden details view that
 * calls back into RefreshRecruitment. Refresh must come after Initialise for the list to load; it
 * keeps the parameter, publishes a Crew BioDataNavItem URL, and reloads the list for that crew id
 * with inactive rows included. Export first fetches crew attribute details, writes them onto the
 * rows, and only then runs the grid's own export command.
 */
using Telerik.Windows.Controls.GridView;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.Helper.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    public class RecruitmentTrackingTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields
        /// <summary>
        /// Last parameter with a non-null Entity given to Refresh; OnSelected reuses it to publish
        /// the URL again, and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private RecruitmentTrackingCollectionViewModel _recruitmentTrackingList;

        private MenuItem _crewActions;
        private RecruitmentTrackingAdditionalDetailsViewModel _detailsView;

        /// <summary>
        /// Set by Refresh to true only when the refreshed crew id is null or empty.
        /// </summary>
        private bool _canChangeCrew = false;
        private RelayCommand<VGridView> _recruitmentTrackingExportCommand;
        #endregion

        #region Properties

        public RecruitmentTrackingCollectionViewModel RecruitmentTrackingList
        {
            get
            {
                return _recruitmentTrackingList;
            }
            set
            {
                Set(() => RecruitmentTrackingList, ref _recruitmentTrackingList, value);
            }
        }

        public MenuItem CrewActions
        {
            get
            {
                // Created on first read; CreateCrewActions returns an empty MenuItem, and after
                // Cleanup clears the field the next read builds a new one.
                return _crewActions ?? (_crewActions = CreateCrewActions());
            }
        }

        public RecruitmentTrackingAdditionalDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        public bool CanChangeCrew
        {
            get
            {
                return _canChangeCrew;
            }
            set
            {
                Set(() => CanChangeCrew, ref _canChangeCrew, value);
              
            }
        }

        public string ExportFileName
        {
            get
            {
                // Built again on every read, so each export gets a new name with a 17-digit
                // timestamp down to milliseconds.
                var name = "RecruitmentTracking" + "_" +
                           DateTime.Now.ToString("yyyyMMddHHmmssfff");

                return name;
            }
        }

        public RelayCommand<VGridView> RecruitmentTrackingExportCommand
        {
            get
            {
                // Enabled only while the list has rows; OnRecruitmentTrackingListRefreshComplete
                // raises RaiseCanExecuteChanged so the button state follows each reload.
                return _recruitmentTrackingExportCommand ?? (_recruitmentTrackingExportCommand = new RelayCommand<VGridView>(RecruitmentTrackingExport, CanRecruitmentTrackingExport));
            }
        }
        #endregion
        public RecruitmentTrackingTabViewModel(INavigationContext context) : base(context, "TRACKING") { }
        /// <summary>
        /// Design-time constructor: Initialise is not called here, so Refresh skips the list reload
        /// and only publishes the URL for an empty CrewWorkingList.
        /// </summary>
        public RecruitmentTrackingTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                this.Refresh(new BaseScrollItem<CrewWorkingList>() { Entity = new CrewWorkingList() });
            }
        }
        #region Create MenuItems

        private MenuItem CreateCrewActions()
        {
            var crewActions = new MenuItem();

            return crewActions;
        }

        #endregion    

        #region Private Methods

        #region Export
        private bool CanRecruitmentTrackingExport(VGridView grid)
        {
            return RecruitmentTrackingList != null && RecruitmentTrackingList.Any();
        }

        private async void RecruitmentTrackingExport(VGridView grid)
        {
            // Notifies the binding so it reads a fresh timestamped ExportFileName before the grid
            // exports.
            RaisePropertyChanged(() => ExportFileName);
            // Awaited so the fetched attribute text is already on the rows when the grid export
            // reads them.
            await InitialiseAttributeDetailsOnExport();

            var gridView = grid;
            // With no grid or no ExportCommand, nothing is exported, although the attribute
            // details have still been fetched and applied.
            if (gridView != null && gridView.ExportCommand != null)
            {
                gridView.ExportCommand.Execute(null);
            }
        }

        private async Task InitialiseAttributeDetailsOnExport()
        {
            // Distinct attribute ids across all rows; for example, rows holding {1,2} and {2} give
            // [1,2].
            var attributeIds = RecruitmentTrackingList
                .Where(x => x.Entity != null && x.Entity.AttributeIDs != null && x.Entity.AttributeIDs.Any())
                .SelectMany(x => x.Entity.AttributeIDs)
                .Distinct()
                .ToList();

            List<string> crewIds = null;

            // Crew ids are gathered only when no attribute ids exist, so the request carries
            // either a non-empty attribute id list with null crew ids, or an empty attribute id
            // list with the crew ids.
            if (attributeIds == null || !attributeIds.Any())
                crewIds = RecruitmentTrackingList
                    .Where(x => x.Entity != null)
                    .Select(x => x.Entity.CrewId)
                    .ToList();

            // No API call is made when the list has no rows with an Entity.
            if ((attributeIds != null && attributeIds.Any()) || (crewIds != null && crewIds.Any()))
            {
                await FetchAttributeDetails(attributeIds, crewIds);
            }
        }

        private async Task FetchAttributeDetails(List<string> attributeIds, List<string> crewIds)
        {

            List<CrewAttributeDetails> result = null;

            // The busy counter is decremented in finally, so the indicator clears on cancellation
            // or on any exception, which still propagates.
            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSCrewingAPI
                    .GetCrewAttributeDetails(new CrewAttributeExportDetailsRequest
                    {
                        AttributeIds = attributeIds,
                        CrewIds = crewIds
                    }, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (RecruitmentTrackingList != null)
                {
                    var resultCrewIds = result.Select(x => x.CrewId).Distinct().ToList();
                    // Only rows whose CrewId appears in the result are updated; other rows keep
                    // whatever CrewAttributeDetails they had.
                    foreach (var item in RecruitmentTrackingList.Where(x => resultCrewIds.Contains(x.CrewId)))
                    {
                        // One line per matching result in the form "desc - value"; for example,
                        // two results for a crew become two lines separated by a newline.
                        item.CrewAttributeDetails = string.Join(Environment.NewLine, result.Where(x => item.CrewId == x.CrewId).Select(x => x.AttributeDesc + " - " + x.AttributeValue).ToArray());
                    }
                }
            }
        }
        #endregion Export

        #region Recruitment Tracking List

        private void InitialiseRecruitmentTrackingList()
        {
            // A new collection is created on each Initialise; the earlier one is not unsubscribed
            // here.
            RecruitmentTrackingList = new RecruitmentTrackingCollectionViewModel(NavigationContext);

            // Empty request used as a placeholder until Refresh sets a request for a crew id.
            RecruitmentTrackingList.SearchRequest = new RecruitmentTrackingSearchRequest
            {
               
            };

            RecruitmentTrackingList.CreateRecruitmentTrackingActions();

            RecruitmentTrackingList.OnRefreshComplete += OnRecruitmentTrackingListRefreshComplete;
            RecruitmentTrackingList.OnRecruitmentTrackingSelectedItemChanged += OnRecruitmentTrackingListSelectedItemChanged;
        }

        private void OnRecruitmentTrackingListRefreshComplete()
        {
            if (RecruitmentTrackingList != null)
            {
                // Serial numbers restart at 1 in enumeration order after every reload; for
                // example, three rows get 1, 2 and 3.
                var serial = 1;
                foreach (var item in RecruitmentTrackingList)
                {
                    item.SerialNumber = serial++;
                }

                if (RecruitmentTrackingExportCommand != null)
                    RecruitmentTrackingExportCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnRecruitmentTrackingListSelectedItemChanged(RecruitmentTrackingSearchResponseViewModel obj)
        {

            // Called on every selection change, before the selection message is sent.
            if (RecruitmentTrackingList != null)
                RecruitmentTrackingList.RaiseCommand();

            if (NavigationContext != null)
              Messenger.Default.Send(new SelectionMessage<RecruitmentTrackingSearchResponseViewModel>(obj == null ? null : obj, NavigationContext.ID));
           
        }

        #endregion Recruitment Tracking List

        /// <summary>
        /// Callback given to the details view; reloads the row for the given key, and the returned
        /// task is not awaited.
        /// </summary>
        private void RefreshRecruitment(string recruitmentTracking)
        {
            var t = RecruitmentTrackingList.RefreshSelectedItem(recruitmentTracking, true);
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            // No URL is published without a parameter and an entity.
            if (parameter != null && parameter.Entity != null)
            {
                // Parameters that open the Crew module's BioDataNavItem view for this crew member
                // and select its recruitment tracking sub-tab.
                var customParam = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectRecruitmentTrackingSubTab" }
                };

                var pageSourceParameter = new Common.Model.PageSourceParameters
                {
                    NavigationDetails = new Common.Model.PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = customParam
                    }
                };

                SetURL(pageSourceParameter);
            }
        }
        #region Overriden methods

        public override void Initialise()
        {
            InitialiseRecruitmentTrackingList();

            // The details view starts hidden and receives RefreshRecruitment so it can reload a
            // single row.
            this.DetailsView = new RecruitmentTrackingAdditionalDetailsViewModel(NavigationContext, RefreshRecruitment) { IsVisible = false };
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Only a parameter with an entity replaces the stored parameter, so a null call keeps
            // the previous crew.
            if (parameter != null && parameter.Entity != null) 
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            if (parameter != null && parameter.Entity != null && RecruitmentTrackingList != null)
            {
                // A new request on each refresh, so no earlier filters carry over; inactive
                // records are always included.
                RecruitmentTrackingList.SearchRequest = new RecruitmentTrackingSearchRequest();
                RecruitmentTrackingList.SearchRequest.CrewId = parameter.Entity.CrewId;
                RecruitmentTrackingList.SearchRequest.IsIncludeInactive = true;
                RecruitmentTrackingList.Refresh();
                CanChangeCrew = string.IsNullOrEmpty(parameter.Entity.CrewId);
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // The URL is published again when the tab is reselected, so it matches this tab's
            // crew.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        public override void Cleanup()
        {
            // Shared persistent data and the currency cache are cleared before the child view
            // models are disposed.
            AttributeSearchFilterDetailsViewModel.CleanupPersistentData();
            CrewAttributeValueDetailsResponseViewModel.CleanupPersistentData();

            CurrencyLookupCacheHelper.InvalidateCache();

            // Each child is cleaned up and then set to null, so properties read after Cleanup
            // return null, apart from CrewActions, which builds a new menu.
            if (RecruitmentTrackingList != null)
            {
                RecruitmentTrackingList.Cleanup();
                RecruitmentTrackingList = null;
            }

            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            // Base cleanup runs last, after all owned objects are released.
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
