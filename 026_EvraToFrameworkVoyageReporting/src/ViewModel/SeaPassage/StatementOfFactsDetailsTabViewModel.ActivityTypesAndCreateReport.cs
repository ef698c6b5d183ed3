/*
 * Builds the sea-passage "add report" menu from the activity types fetched for the vessel, and
 * decides which report types may be created based on the activities already recorded.
 * GetSeaPassageActivitesTypesAsync loads the type list and passes it to
 * SetSeaPassageActivitesTypes, which turns parentless types into top-level menu items, their
 * direct children into sub-items, and stores a create action and an availability check per
 * top-level type. CanCreateReport gates each entry on whether an FAOP report exists and no LOAP
 * activity does, with extra date-ordering rules read from the latest recorded activities.
 * RaiseCommandChanges reapplies those rules and refreshes the command states whenever the
 * underlying activity changes.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

    #endregion


    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Re-evaluates every command's CanExecute and recomputes the menu's enabled flags, so call
        /// it after the loaded activity or its details change.
        /// </summary>
        public void RaiseCommandChanges()
        {
            _editCommand?.RaiseCanExecuteChanged();
            _dataCorrectionCommand?.RaiseCanExecuteChanged();
            _dataCorrectionAuditLogCommand?.RaiseCanExecuteChanged();

            _importExternalDataCommand?.RaiseCanExecuteChanged();
            _viewCommand?.RaiseCanExecuteChanged();
            _deleteCommand?.RaiseCanExecuteChanged();

            if (_seaActivitiesTypes != null && _seaActivitiesTypes.Any())
            {
                foreach (VoyageReportingMenuItemViewModel menu in _seaActivitiesTypes)
                {
                    menu.IsEnabled = CanCreateReport(menu.Entity?.FilterType, (menu.ChildMenuList != null && menu.ChildMenuList.Any()));

                    if (menu.ChildMenuList != null && menu.ChildMenuList.Any())
                    {
                        // Children do not use their own FilterType: every child takes the result
                        // computed from the parent's FilterType with hasChild set to true.
                        menu.ChildMenuList.ForEach(item => { item.IsEnabled = CanCreateReport(menu.Entity?.FilterType, (menu.ChildMenuList != null && menu.ChildMenuList.Any())); });
                    }
                }
            }

            _printCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// True when the latest ArrivedAtPortAnchorage is dated later than the latest
        /// EnteringEconomicZone, or when an arrival exists with no entry at all. For example, entry
        /// on day 1 and arrival on day 3 give true, while arrival on day 1 and entry on day 3 give
        /// false. An activity without a date counts as not present in the comparison.
        /// </summary>
        private bool HasStartChangeOver()
        {
            var startIce = GetLatestActivityByType(SeaPassageActivityType.EnteringEconomicZone);
            var endIce = GetLatestActivityByType(SeaPassageActivityType.ArrivedAtPortAnchorage);
            if (startIce != null && startIce.Date.HasValue && endIce != null && endIce.Date.HasValue)
            {
                return endIce.Date.Value > startIce.Date.Value;
            }
            else if (endIce != null && endIce.Date.HasValue && startIce == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the most recent detail of the given type, or null when there is no loaded
        /// activity or no match. With a descending sort, nullable dates place null last, so a dated
        /// entry is preferred over an undated one.
        /// </summary>
        private SeaPassageReportDetailsViewModel GetLatestActivityByType(SeaPassageActivityType sourceType)
        {
            if (_activity != null && _activity.ActivityDetails != null && _activity.ActivityDetails.Any(a => a.PositionListActivityType == sourceType.GetKeyValue()))
            {
                return _activity.ActivityDetails.OrderByDescending(a => a.Date).FirstOrDefault(a => a.PositionListActivityType == sourceType.GetKeyValue());
            }

            return null;
        }

        private async Task GetSeaPassageActivitesTypesAsync(CancellationToken token)
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy counter is
            // released on success, cancellation or error.
            AddIsBusy();

            try
            {
                // On cancellation the assignment is skipped and the previous list is kept, so the
                // menu below is rebuilt from the last loaded types. Other exceptions propagate
                // after the busy flag is removed.
                _activityTypeList = await VMService.DataService.VoyageCoreAPI.GetSeaPassageEventTypeList(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_activityTypeList != null)
            {
                SetSeaPassageActivitesTypes(_activityTypeList);
            }
        }

        /// <summary>
        /// Disposes the previous menu view models before replacing them, so this method can be
        /// called repeatedly on reload. The action and check lists are built in the same order as
        /// the menu items, one pair per top-level type.
        /// </summary>
        private void SetSeaPassageActivitesTypes(List<PosActivityTypeDetail> response)
        {
            if (_seaActivitiesTypes != null)
            {
                _seaActivitiesTypes.ForEach(obj => obj.Cleanup());
            }

            _addReportsCommands?.Clear();

            _addReportsCanAddExecuteCommands?.Clear();

            _seaActivitiesTypes = new List<VoyageReportingMenuItemViewModel>();
            _addReportsCommands = new List<Action>();
            _addReportsCanAddExecuteCommands = new List<Func<bool>>();

            // Only types with a blank ParentPlaId become top-level entries, and their children are
            // looked up from _activityTypeList, not from response.
            foreach (PosActivityTypeDetail filterType in response.Where(a => string.IsNullOrWhiteSpace(a.ParentPlaId)))
            {
                // The foreach variable is a fresh variable on each iteration, so each closure
                // captures its own filterType.
                Action addReportCommand = () => { CreateReport(filterType); };
                Func<bool> addReportCanAddExecute = () => { return CanCreateReport(filterType); };

                _addReportsCommands.Add(addReportCommand);

                _addReportsCanAddExecuteCommands.Add(addReportCanAddExecute);


                // Convert.ToInt32 turns a null Param1 into a SortIndex of 0.
                var reportmenu = new VoyageReportingMenuItem()
                {
                    MenuName = filterType.Description,
                    ChildMenuItems = GetChildMenuItems(filterType),
                    GroupLevel1 = true,
                    PpfId = filterType.Id,
                    SortIndex = Convert.ToInt32(filterType.Param1),
                    ViewName = filterType.ViewName,
                    ParentMenuId = filterType.ParentPlaId,
                    FilterType = filterType
                };
                _seaActivitiesTypes.Add(new VoyageReportingMenuItemViewModel(reportmenu, NavigationContext, false));
            }

            if (_seaActivitiesTypes != null && _seaActivitiesTypes.Any())
            {
                foreach (VoyageReportingMenuItemViewModel menu in _seaActivitiesTypes)
                {
                    menu.IsEnabled = CanCreateReport(menu.Entity?.FilterType, (menu.ChildMenuList != null && menu.ChildMenuList.Any()));

                    if (menu.ChildMenuList != null && menu.ChildMenuList.Any())
                    {
                        menu.ChildMenuList.ForEach(item => { item.IsEnabled = CanCreateReport(menu.Entity?.FilterType, (menu.ChildMenuList != null && menu.ChildMenuList.Any())); });
                    }
                }
            }

            RaisePropertyChanged(() => SeaActivitiesTypes);
        }

        /// <summary>
        /// Collects only the direct children whose ParentPlaId equals the parent's Id, so deeper
        /// levels are not gathered here. It returns null rather than an empty list when there are
        /// none.
        /// </summary>
        private List<VoyageReportingMenuItem> GetChildMenuItems(PosActivityTypeDetail filterType)
        {
            List<VoyageReportingMenuItem> childs = null;
            if (_activityTypeList != null && filterType != null && _activityTypeList.Any(a => a.ParentPlaId == filterType.Id))
            {
                childs = new List<VoyageReportingMenuItem>();
                _activityTypeList.Where(a => a.ParentPlaId == filterType.Id).ToList().ForEach(item =>
                {
                    var menu = new VoyageReportingMenuItem()
                    {
                        MenuName = item.Description,
                        GroupLevel2 = false,
                        PpfId = item.Id,
                        SortIndex = Convert.ToInt32(item.Param1),
                        ViewName = item.ViewName,
                        ParentMenuId = item.ParentPlaId,
                        FilterType = item
                    };
                    childs.Add(menu);
                });
            }

            return childs;
        }

        /// <summary>
        /// A null filter always yields false. Otherwise the rules depend on two facts: whether the
        /// activity has an FAOP report and whether any detail is a LOAP activity.
        /// </summary>
        private bool CanCreateReport(PosActivityTypeDetail filter, bool hasChild = false)
        {
            if (filter != null)
            {
                var hasFOAP = Activity != null && Activity.HasFaopReport;
                var hasLOAP = Activity != null && Activity.ActivityDetails != null &&
                              Activity.ActivityDetails.Any(obj => obj.PositionListActivityType == SeaPassageActivityType.Loap.GetKeyValue());

                if (filter.Id == SeaPassageActivityType.Sosp.GetKeyValue())
                {
                    // Sosp reports are allowed only before an FAOP exists.
                    return !hasFOAP;
                }
                else if (filter.Id == SeaPassageActivityType.Sof.GetKeyValue())
                {
                    return hasFOAP && !hasLOAP;
                }
                else if (filter.Id == SeaPassageActivityType.Loap.GetKeyValue())
                {
                    return hasFOAP && !hasLOAP;
                }
                else if (filter.Id == SeaPassageActivityType.DeviationReportEquipment.GetKeyValue())
                {
                    return hasFOAP && !hasLOAP;
                }
                else if (filter.Id == SeaPassageActivityType.EnteringEconomicZone.GetKeyValue())
                {
                    // Also requires that no economic-zone entry exists yet, or that the arrival is
                    // later than the latest economic-zone entry, as checked by HasStartChangeOver.
                    return hasFOAP && !hasLOAP && (GetLatestActivityByType(SeaPassageActivityType.EnteringEconomicZone) == null || HasStartChangeOver());
                }
                else if (filter.Id == SeaPassageActivityType.ArrivedAtPortAnchorage.GetKeyValue())
                {
                    // Allowed only when there is no arrival yet, or when the latest arrival is not
                    // later than the latest economic-zone entry.
                    return hasFOAP && !hasLOAP && !HasStartChangeOver();
                }
                else if (filter.Id == SeaPassageActivityType.IceEntrance.GetKeyValue())
                {
                    return hasFOAP && !hasLOAP;
                }
                else if (filter.Id == SeaPassageActivityType.IceExit.GetKeyValue())
                {
                    return hasFOAP && !hasLOAP;
                }

                // Because | binds tighter than &&, this reads as hasFOAP && !hasLOAP && (has
                // ViewName | hasChild). For example, with FAOP present, no LOAP, a blank ViewName
                // and children present, the result is true.
                return hasFOAP && !hasLOAP && !string.IsNullOrWhiteSpace(filter.ViewName) | hasChild;
            }

            return false;
        }



        /// <summary>
        /// Also stores the latest IceEntrance activity's id (or null) in _entrySpaId before any
        /// date check. It returns true when that entrance is later than the latest IceExit, or when
        /// an entrance exists with no exit.
        /// </summary>
        private bool HasIceAlreadyStart()
        {
            var endIce = GetLatestActivityByType(SeaPassageActivityType.IceEntrance);
            var startIce = GetLatestActivityByType(SeaPassageActivityType.IceExit);
            _entrySpaId = endIce?.SeaPostionActivityId;
            if (startIce != null && startIce.Date.HasValue && endIce != null && endIce.Date.HasValue)
            {
                return endIce.Date.Value > startIce.Date.Value;
            }
            else if (endIce != null && endIce.Date.HasValue && startIce == null)
            {
                return true;
            }

            return false;
        }

        private void CreateReport(PosActivityTypeDetail filter)
        {
            // The menu is closed before the check runs, so it closes even when the event cannot be
            // added.
            IsMenuOpen = false;
            if (CanAddEvents(filter))
            {
                // The returned value is discarded and not awaited, so this method returns before
                // the report creation finishes.
                _ = CreateReportAndValidate(filter);
            }
        }
    }
}
