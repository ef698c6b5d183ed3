/*
 * Drives the service changes tab. It keeps a multi-select list of rank categories with a leading
 * "All Rank Category" entry. Search copies the tab parameter's CMP cell and planning pool ids,
 * plus the ticked category ids, into a paged service list and asks that list to reload. Initialise
 * must run first, because it creates the service list, subscribes to its refresh-complete event
 * and creates the empty category list that later steps fill. A Refresh with a parameter pushes
 * navigation state and then searches or resets, and every Refresh reloads the categories from the
 * crewing data service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Helper.Crew;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class ServiceChangesTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// This value is the identifier, description and long description of the synthetic first
        /// entry. The selection logic finds that entry by its description, and Search filters it
        /// out by identifier so it is never sent as a category id.
        /// </summary>
        private const string AllRankCategory = "All Rank Category";

        #region Properties

        private ServiceChangesScrollCollectionViewModel _serviceList;
        public ServiceChangesScrollCollectionViewModel ServiceList
        {
            get => _serviceList;
            set => Set(() => ServiceList, ref _serviceList, value);
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _rankCategoryList;
        public SpecialisedObservableCollection<SearchableDropDownItem> RankCategoryList
        {
            get => _rankCategoryList;
            set => Set(() => RankCategoryList, ref _rankCategoryList, value);
        }

        private string _exportFileName;
        public string ExportFileName
        {
            get => _exportFileName;
            set => Set(() => ExportFileName, ref _exportFileName, value);
        }
        /// <summary>
        /// Raised while this class changes IsSelected on many items at once. Any call to
        /// OnCrewRankCategorySelectionChanged made during that bulk change returns at its first
        /// check instead of recomputing the "all" state halfway through.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        #endregion

        #region Constructor

        public ServiceChangesTabViewModel(INavigationContext navigationContext) : base(navigationContext, "SERVICE CHANGES", false)
        {
        }

        #endregion

        #region Command

        private RelayCommand _searchcommand;
        public RelayCommand Searchcommand
        {
            get
            {
                // Created lazily on first read and then cached. RaiseCommandChanges only notifies
                // commands that already exist, and Cleanup drops the cache so that a later read
                // builds a new command.
                return _searchcommand = _searchcommand ?? new RelayCommand(Search, CanSearch);
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand = _clearCommand ?? new RelayCommand(Clear, CanClear);
            }
        }

        #endregion

        #region Clear Command

        /// <summary>
        /// Clear is possible when at least one category is ticked or the service list holds any
        /// rows.
        /// </summary>
        private bool CanClear()
        {
            return (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected)) ||
                (ServiceList != null && ServiceList.Any());
        }

        /// <summary>
        /// Unticks every category, including the "all" entry, and then empties the service list.
        /// Command states are re-raised here only when the list had rows to reset.
        /// </summary>
        private void Clear()
        {
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (ServiceList != null && ServiceList.Any())
            {
                ServiceList.Reset();
                RaiseCommandChanges();
            }
        }
        #endregion

        #region Search Command

        /// <summary>
        /// Search is allowed with any ticked category, or with a parameter carrying a non-blank
        /// planning pool id or CMP cell id. A missing or blank parameter with nothing ticked
        /// disables it.
        /// </summary>
        private bool CanSearch()
        {
            return (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected))
                || (Parameter != null && (!string.IsNullOrWhiteSpace(Parameter.PlanningPoolId) || !string.IsNullOrWhiteSpace(Parameter.CMPCellId)));
        }

        private void Search()
        {
            if (ServiceList != null && Parameter != null)
            {
                // Blank or whitespace ids become null, so a CMPCellId of " " is sent as null
                // rather than as a space.
                ServiceList.CmpCellId = !string.IsNullOrWhiteSpace(Parameter.CMPCellId) ? Parameter.CMPCellId : null;
                ServiceList.CrewPoolId = !string.IsNullOrWhiteSpace(Parameter.PlanningPoolId) ? Parameter.PlanningPoolId : null;
            }
            if (ServiceList != null && RankCategoryList != null && RankCategoryList.Any())
            {
                // The "all" entry is dropped by its identifier, so ticking All, A and B sends [A,
                // B], and ticking nothing sends an empty list. When no categories are loaded, the
                // previously set ids are kept.
                ServiceList.SelectedRankCategoryIds = RankCategoryList.Where(y => y.IsSelected && y.Identifier != "All Rank Category").Select(x => x.Identifier).ToList();
            }
            if (ServiceList != null)
            {
                // The reload runs even when neither ids nor categories were set in this call,
                // using whatever filters the list already holds.
                ServiceList.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Runs synchronously and decides from the Parameter property, not from its argument. With
        /// a usable pool or cell id it searches; otherwise it empties a non-empty service list.
        /// </summary>
        public void RefreshAsync(TabRefreshParameter parameter)
        {
            if (Parameter != null && (!string.IsNullOrWhiteSpace(Parameter.PlanningPoolId) || !string.IsNullOrWhiteSpace(Parameter.CMPCellId)))
            {
                Search();
            }
            else if (ServiceList != null && ServiceList.Any())
            {
                ServiceList.Reset();
            }
        }

        /// <summary>
        /// Loads categories under the busy indicator. A cancelled call leaves the temporary list
        /// empty, so no entries are added, but the existing collection is still reset. Other
        /// exceptions pass through the finally block to the caller.
        /// </summary>
        private async Task GetAllRankCategoryListAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> categoryListTemp = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();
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

            // A collection with entries is reused after Reset. Otherwise a new collection is
            // assigned through the property setter.
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }
            else
            {
                RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }
            // The "all" entry is added only when at least one lookup has both an identifier and a
            // description, and lookups missing either are skipped. Each item's callback passes
            // that item's identifier, while the "all" entry passes the constant.
            if (categoryListTemp != null && categoryListTemp.Any(x => x.Identifier != null && x.Description != null))
            {
                RankCategoryList.Add(new SearchableDropDownItem(() => OnCrewRankCategorySelectionChanged(AllRankCategory))
                {
                    Identifier = AllRankCategory,
                    Description = AllRankCategory,
                    LongDescription = AllRankCategory
                });
                RankCategoryList.AddRange(categoryListTemp.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => OnCrewRankCategorySelectionChanged(x.Identifier))
                {
                    Identifier = x.Identifier,
                    Description = x.Description
                }).ToList());
                // Passing null falls into the last branch, which syncs the "all" tick and
                // SelectedItemCount with the freshly built items and re-raises command states.
                OnCrewRankCategorySelectionChanged(null);
            }
        }

        /// <summary>
        /// Keeps the "all" entry and the selected count in step. Ordinary items are recognised only
        /// by not matching the constant. Example with All plus three categories: ticking All ticks
        /// all four and sets the count to 3, and unticking it clears all four and sets 0. With two
        /// of three ticked, All is unticked and the count is 2; ticking the third ticks All and
        /// sets the count to 3.
        /// </summary>
        private void OnCrewRankCategorySelectionChanged(string description)
        {
            if (RankCategoryList != null && RankCategoryList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = RankCategoryList
                .FirstOrDefault(x => Equals(x.Description, AllRankCategory));

                if (allItem != null && allItem.IsSelected && Equals(description, AllRankCategory))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // The count leaves out the "all" entry itself.
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && Equals(description, AllRankCategory))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = 0;
                }
                else if (!Equals(description, AllRankCategory))
                {
                    var subItems = RankCategoryList.Where(x => x.Description != AllRankCategory).ToList();
                    _skipOnSelectedChanged = true;
                    // With no sub-items, Any() is false and All stays unticked.
                    allItem.IsSelected = subItems.Any() && subItems.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = allItem.IsSelected
                        ? RankCategoryList.Count() - 1
                        : RankCategoryList.Count(x => x.IsSelected);
                }
                // Reached once per outer call; calls made while the guard is raised stop at the
                // top check and never get here.
                RaiseCommandChanges();
            }
        }
        private void RaiseCommandChanges()
        {
            if (_searchcommand != null)
            {
                _searchcommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Hooked to the service list in Initialise, so Clear becomes available once rows arrive.
        /// </summary>
        private void OnServiceListRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Stamps this tab's title onto the parameter and passes the navigation id and the
        /// parameter to the URL setter. Without a parameter nothing is sent.
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        #region Overrides
        public override void Initialise()
        {
            // Produces a name such as Service_Tracking_yyyy_MM_dd_HH_mm_ss_fff. The name is fixed
            // at initialisation, and this class does not renew it per export.
            ExportFileName = $"Service_Tracking_{DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")}";
            ServiceList = new ServiceChangesScrollCollectionViewModel(NavigationContext);
            ServiceList.OnRefreshComplete += OnServiceListRefreshComplete;
            RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            base.Initialise();
        }

        /// <summary>
        /// Declared async void, so the caller cannot await the category load and does not receive
        /// its exceptions. The order is navigation state, then search or reset, then the base
        /// refresh, and last the category reload, which also runs for a null parameter.
        /// </summary>
        public async override void Refresh(TabRefreshParameter parameter)
        {
            if (parameter != null)
            {
                SetViewModel();
                RefreshAsync(parameter);
                base.Refresh(parameter);
            }
            // The search above ran with the categories ticked before this reload rebuilds the
            // list.
            await GetAllRankCategoryListAsync(GetCurrentCancellationToken());
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }
        /// <summary>
        /// Unsubscribes from the service list before cleaning it so no refresh callback reaches
        /// this tab afterwards. Cached commands are dropped so they would be rebuilt on the next
        /// read.
        /// </summary>
        public override void Cleanup()
        {
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }

            if (ServiceList != null)
            {
                ServiceList.OnRefreshComplete -= OnServiceListRefreshComplete;
                ServiceList.Cleanup();
                ServiceList = null;
            }
            ExportFileName = null;
            _searchcommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
