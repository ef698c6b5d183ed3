/*
 * Gathers the edited child data of a daily event log for saving, loads the dropdown lookups and
 * running-hour rows for the form, and keeps the comment-required state in sync between the event
 * details and the running-hours grid. On save, dirty events are stamped with the ids that
 * ExtractParameters copies from the navigation parameter, fuel data is read from the fuel
 * consumption child, and only new or changed running-hour rows are returned. Each lookup load
 * wraps its VesselServiceCoreAPI call in AddIsBusy/RemoveIsBusy and swallows cancellation, so a
 * cancelled load leaves its list null or unchanged. Running-hour rows come from the saved entity,
 * from the previous ROB summary, or, failing both, are generated from the vessel's engine counts.
 * SetROBSummaryForFaopPortEventAsync creates a fresh _portRobDetailSummary and then fills it
 * through several loads started together.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class AddEditDailyEventLogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Returns an empty list, never null, when Events is null or empty; otherwise only events
        /// that have an entity and are dirty, so unchanged rows are not sent to save.
        /// </summary>
        private List<PortDailyPositionActivityDetails> GetDailyPositionActivities()
        {
            List<PortDailyPositionActivityDetails> dailyPositionActivities = new List<PortDailyPositionActivityDetails>();

            if (Events != null && Events.Any())
            {
                foreach (var activity in Events)
                {
                    if (activity.Entity != null && activity.IsDirty)
                    {
                        // The position, psf and vessel ids are overwritten on every collected
                        // entity, so even rows created before the ids were known are saved against
                        // this log.
                        activity.Entity.PosId = _posId;
                        activity.Entity.PsfId = _psfId;
                        activity.Entity.VesId = _vesselId;

                        dailyPositionActivities.Add(activity.Entity);
                    }
                }
            }

            return dailyPositionActivities;
        }

        /// <summary>
        /// Returns null, not an empty list, when the fuel consumption child has not been created,
        /// so callers must check for null; otherwise the grid's cell data as built by that child.
        /// </summary>
        public List<PortEventAttributeDetail> GetFuelRobList()
        {
            //Arrange
            if (_fuelConsumptions != null)
            {
                //Act
                return _fuelConsumptions.GetCellData();
            }

            return null;
        }

        /// <summary>
        /// Same null rule as GetFuelRobList; delegates to the fuel child for tanks that were added
        /// on this form.
        /// </summary>
        private List<PortEventAttributeDetail> GetNewTanks()
        {
            //Arrange
            if (_fuelConsumptions != null)
            {
                //Act
                return _fuelConsumptions.GetNewTanks();
            }

            return null;
        }

        /// <summary>
        /// Returns null when there are no rows; otherwise rows with a blank PrhId (never saved) or
        /// marked dirty. For example, with one unsaved row, one saved dirty row and one saved clean
        /// row, two entities are returned.
        /// </summary>
        public List<PortEngineRunningHours> GetRunningHours()
        {
            //Arrange
            var isRunningHoursChild = RunningHours != null && RunningHours.RunningHoursList != null && RunningHours.RunningHoursList.Any();
            List<PortEngineRunningHours> engineRunninghours = null;

            if (isRunningHoursChild)
            {
                //Act
                engineRunninghours = RunningHours.RunningHoursList.Where(obj => string.IsNullOrWhiteSpace(obj.PrhId) || obj.IsDirty).Select(obj => obj.Entity).ToList();
            }

            return engineRunninghours;
        }

        /// <summary>
        /// Copies the template id from the navigation parameter onto the entity just before saving,
        /// so the stored event records which template it came from; the busy indicator is shown
        /// while the save is awaited.
        /// </summary>
        private async System.Threading.Tasks.Task SaveAsync()
        {
            ///Arrange
            AddIsBusy();

            if (_portEventDetails != null)
            {
                if (_parameter != null)
                {
                    //Act
                    _portEventDetails.Entity.TemplateId = _parameter.TemplateId;
                }

                await _portEventDetails.Save();

            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Any property change on a watched child re-evaluates the command states, so buttons such
        /// as save follow the current data.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Pushes the current values across once, then subscribes to the change events so the two
        /// children stay in sync afterwards; each part runs only when the objects it touches exist.
        /// </summary>
        private void BindSharedProperty()
        {
            if (PortEventDetails != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                //Act
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(PortEventDetails.Comment);
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null && PortEventDetails != null)
            {
                //Act
                PortEventDetails.IsCommentsRequired = RunningHours.RunningHoursList.IsCommentsRequired;
            }

            if (RunningHours != null && RunningHours.RunningHoursList != null)
            {
                //Act
                RunningHours.RunningHoursList.IsCommentsRequiredChanged += OnIsCommentsRequiredChanged;
            }

            if (PortEventDetails != null)
            {
                //Act
                PortEventDetails.CommentChanged += OnCommentChanged;
            }
        }

        /// <summary>
        /// Ignores senders that are not a PortRunningHourCollectionViewModel and does nothing until
        /// PortEventDetails is set.
        /// </summary>
        private void OnIsCommentsRequiredChanged(object sender, EventArgs e)
        {
            //Arrange
            var childObj = sender as PortRunningHourCollectionViewModel;

            if (childObj != null && PortEventDetails != null)
            {
                //Act
                PortEventDetails.IsCommentsRequired = childObj.IsCommentsRequired;
            }
        }

        /// <summary>
        /// Recomputes the grid's mandatory-check flag from the sender's comment: a blank or
        /// whitespace-only comment turns the check on, and any text turns it off.
        /// </summary>
        private void OnCommentChanged(object sender, EventArgs e)
        {
            //Arrange
            var obj = sender as PortEventDetailsViewModel;

            if (obj != null && RunningHours != null && RunningHours.RunningHoursList != null)
            {
                //Act
                RunningHours.RunningHoursList.CanCheckForCommentsMandatory = string.IsNullOrWhiteSpace(obj.Comment);
            }
        }

        /// <summary>
        /// Replaces the event details and reloads the running-hours rows only when the new details
        /// have an entity and the running-hours child exists; otherwise both stay as they were.
        /// </summary>
        public void SetChildObject(PortEventDetailsViewModel portEventDetails, List<PortEngineRunningHours> runningHourList)
        {
            //Arrange
            if (portEventDetails != null && portEventDetails.Entity != null && RunningHours != null)
            {
                //Act
                PortEventDetails = portEventDetails;
                RunningHours.SetChildOject(runningHourList);
            }
        }

        /// <summary>
        /// Picks the row source in order: rows already on a saved event (PsfId present), then the
        /// previous ROB summary rows for a new event, then freshly generated rows. Rows from the
        /// first two sources are changed in place. A saved event with no rows and a previous
        /// summary falls through to generation.
        /// </summary>
        public async Task<List<PortEngineRunningHours>> GetRunningHourListAsync(PortEventDetailsViewModel portEventDetails,
            PortEventROBSummary portEventROBSummary, CancellationToken token)
        {
            //Arrange
            List<PortEngineRunningHours> runningHrsList = null;

            if (portEventDetails != null && !string.IsNullOrWhiteSpace(portEventDetails.PsfId) && portEventDetails.Entity != null
                && portEventDetails.Entity.EngineRunningHours != null && portEventDetails.Entity.EngineRunningHours.Any())
            {
                //Act
                portEventDetails.Entity.EngineRunningHours.ForEach(obj =>
                {
                    // Matches the previous reading by PartName, taking the first match; a part
                    // with no match in the summary gets zero previous hours.
                    var prevEntity = portEventROBSummary != null && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any() ?
                                      portEventROBSummary.RunningHours.FirstOrDefault(prevHrs => prevHrs.PartName == obj.PartName) : null;

                    // Missing previous hours or totals become 0, so later arithmetic in the grid
                    // never sees null.
                    obj.PreviousHours = prevEntity != null ? prevEntity.PreviousHours ?? 0 : 0;
                    obj.Total = obj.Total ?? 0;
                    // Every row is dated to the event's FromDate, whichever date it had when it
                    // was stored.
                    obj.Date = portEventDetails.FromDate;
                });

                runningHrsList = portEventDetails.Entity.EngineRunningHours;
            }
            else if (portEventDetails != null && string.IsNullOrWhiteSpace(portEventDetails.PsfId)
                && portEventROBSummary != null
                && portEventROBSummary.RunningHours != null && portEventROBSummary.RunningHours.Any())
            {
                //Act
                portEventROBSummary.RunningHours.ForEach(obj =>
                {
                    // For a new event, the previous summary's rows become the starting rows and
                    // take this event's date.
                    obj.Date = portEventDetails.FromDate;
                    obj.PreviousHours = obj.PreviousHours ?? 0;
                    obj.Total = obj.Total ?? 0;
                });

                runningHrsList = portEventROBSummary.RunningHours;
            }

            // Generation runs only when the chosen source gave no rows; without event details the
            // method returns whatever it found, possibly null.
            if (portEventDetails != null && (runningHrsList == null || !runningHrsList.Any()))
            {
                runningHrsList = await GetNewRunningHoursListAsync(portEventDetails.VesId, portEventDetails.PosId, token);
            }

            return runningHrsList;
        }

        /// <summary>
        /// Builds one zeroed row per counted engine or generator. For example, MainEngineCount 2
        /// and DieselGeneratorCount 3 give the main prefix with 1 and 2, then the diesel prefix
        /// with 1, 2 and 3, five rows in all. Returns null when the call is cancelled or gives no
        /// response.
        /// </summary>
        private async Task<List<PortEngineRunningHours>> GetNewRunningHoursListAsync(string vesselId, string posId, CancellationToken token)
        {
            EnginesAndGeneratorCount response = null;

            AddIsBusy();
            try
            {
                #region REPLACE_LOGIC
                // Cancellation is swallowed below, leaving the response null so the method returns
                // null instead of throwing.
                response = await VMService.DataService.VesselServiceCoreAPI.GetEnginesAndGeneratorCount(vesselId, token);
                #endregion
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                List<PortEngineRunningHours> runningHrsList = new List<PortEngineRunningHours>();

                //Act

                string[] partNamePrefixs = new string[]{ VoyageEngineType.Main.GetKeyValue(),
                                                         VoyageEngineType.Diesel.GetKeyValue(),
                                                         VoyageEngineType.Shaft.GetKeyValue(),
                                                         VoyageEngineType.Turbo.GetKeyValue(),
                                                         VoyageEngineType.FreshWater.GetKeyValue(),
                                                         VoyageEngineType.Incenerator.GetKeyValue(),
                                                         VoyageEngineType.Boiler.GetKeyValue()
                                                       };

                // The counts must stay in the same order as the prefixes above, because the loop
                // pairs them by index; a reordering would label rows with the wrong engine type.
                int[] counts = new int[] { response.MainEngineCount, response.DieselGeneratorCount, response.ShaftGeneratorCount, response.TurboGeneratorCount,
                                              response.FreshWaterGeneratorCount,response.IncinerationGeneratorCount, response.BoilerGeneratorCount };

                for (int i = 0; i < counts.Length; i++)
                {
                    // A count of zero adds no rows for that type.
                    for (int j = 0; j < counts[i]; j++)
                    {
                        // Part numbers start at 1, and each row takes the date from the
                        // PortEventDetails property, not from the details passed to
                        // GetRunningHourListAsync.
                        runningHrsList.Add(new PortEngineRunningHours()
                        {
                            PartName = partNamePrefixs[i] + (j + 1),
                            PreviousHours = 0,
                            Total = 0 ,
                            PosId = posId,
                            VesselId = vesselId,
                            Date = PortEventDetails.FromDate
                        });
                    }
                }

                return runningHrsList;
            }
            return null;
        }

        /// <summary>
        /// The list is cleared first so an old list is not shown while loading; it stays null when
        /// the call is cancelled or returns nothing. The response is copied into a new list before
        /// assignment.
        /// </summary>
        private async Task GetSwellLengthLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            SwellLengthList = null;
            List<SwellLength> response = null;
            try
            {
                #region REPLACE_LOGIC
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
                #endregion
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                #region ASSIGNMENT_LOGIC

                SwellLengthList = new List<SwellLength>(response);

                #endregion
            }
        }
        /// <summary>
        /// Same pattern as the swell length load: clear, fetch, and assign a copy only when the
        /// response has items.
        /// </summary>
        private async Task GetSwellHeightLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            SwellHeightList = null;
            List<SwellHeight> response = null;
            try
            {
                #region REPLACE_LOGIC
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
                #endregion
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                #region ASSIGNMENT_LOGIC

                SwellHeightList = new List<SwellHeight>(response);
                #endregion
            }
        }
        /// <summary>
        /// Same pattern for wave positions; WavesList stays null on cancellation or an empty
        /// response.
        /// </summary>
        private async Task GetWavePositionLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            WavesList = null;
            List<Lookup> response = null;
            try
            {
                #region REPLACE_LOGIC
                response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
                #endregion
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                WavesList = new List<Lookup>(response);
            }
        }
        /// <summary>
        /// One direction lookup feeds three dropdowns.
        /// </summary>
        private async System.Threading.Tasks.Task GetDirectionLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            // The three properties are cleared together while loading.
            CurrentList = WindDirectionList = SwellDirectionList = null;
            List<VesselDirection> response = null;
            try
            {
                #region REPLACE_LOGIC
                response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
                #endregion
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // All three properties receive the same list instance, so a change made through
                // one of them shows in the other two.
                CurrentList = WindDirectionList = SwellDirectionList = new List<VesselDirection>(response);
            }
        }
        /// <summary>
        /// Reuses an existing header view model rather than creating a new one, then sets the
        /// vessel and display flags before refreshing so the refresh uses the new values.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            VesselHeaderDetail.ShowCraftDetails = true;
            VesselHeaderDetail.CanNavigateCraft = false;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Acts only on a VoyageListParameter; any other parameter, including null, leaves every
        /// field unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            #region Arrange
            if (parameter is VoyageListParameter)
            {
                VoyageListParameter daDealingListParam = parameter as VoyageListParameter;
                #region Act

                _parameter = daDealingListParam;

                if (daDealingListParam != null)
                {
                    _vesselId = daDealingListParam.VesselId;
                    _parentId = daDealingListParam.ParentId;
                    _posId = daDealingListParam.PosId;
                    _psfId = daDealingListParam.PsfId;
                    _eventName = daDealingListParam.EventName;
                    _chtId = daDealingListParam.VoyageActivity?.ChtId;
                    _isViewMode = daDealingListParam.IsViewMode;
                    _ppfId = daDealingListParam.PpfId;
                    // The backing field was set directly, so the change is raised by hand for
                    // bindings on IsViewMode.
                    RaisePropertyChanged(() => IsViewMode);
                    // Set after _isViewMode so the noon date is editable only outside view mode.
                    CanEditNoonDate = !IsViewMode;

                    HeaderDates = new PortCallHeaderDetailViewModel(daDealingListParam.HeaderDates, base.NavigationContext);

                    _previousNoonDate = daDealingListParam.PreviousNoonDate;
                    // Editing needs an existing log (non-blank psf id) and must not be in view
                    // mode, so a new log never gets CanEditView.
                    CanEditView = !string.IsNullOrWhiteSpace(_psfId) && !_isViewMode;

                    PreviousRobEventDate = daDealingListParam.PreviousRobEventDate;
                    LastRobEvent = daDealingListParam.IsLastEvent;
                    _lastRobEventDate = daDealingListParam.LastEventDate;
                    IsDataCorrectionView = daDealingListParam.ISDataCorrectionView;
                    RefreshPendingReview = daDealingListParam.RefreshPendingReview;
                    _voyageActivity = daDealingListParam.VoyageActivity;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Sets a title only when a psf id exists; for a new log the Title keeps whatever value it
        /// already had.
        /// </summary>
        private void SetTitle()
        {
            if (!string.IsNullOrWhiteSpace(_psfId) && !IsDataCorrectionView)
            {
                Title = IsViewMode ? "View Daily Event Log" : "Edit Daily Event Log";
            }
            else if (!string.IsNullOrWhiteSpace(_psfId) && IsDataCorrectionView)
            {
                Title = "Daily Event Log Data Correction";
            }
        }
        private void InitialiseBookmarkItems()
        {
            // Data-correction mode offers bookmarks only for fuel consumption and running hours;
            // the full form adds passage, weather, events and comments sections.
            if (_isDataCorrectionView)
            {
                //Act
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                {
                    new BookmarkItem { HeaderName = "Fuel Consumption", ControlNameToNavigate = "ExpanderFuelConsumption", IsTopNode = true, IsRequired = true },
                    new BookmarkItem { HeaderName = "Running Hours", ControlNameToNavigate = "ExpanderRunningHours", IsTopNode = true, IsRequired = true }
                };
            }
            else
            {
                //Act
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                {

                    new BookmarkItem { HeaderName = "Break in Passage", ControlNameToNavigate = "ExpanderPortBreakInPassage", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = false },
                    new BookmarkItem{ HeaderName = "Fuel Consumption", ControlNameToNavigate = "ExpanderFuelConsumption", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = true},
                    new BookmarkItem { HeaderName = "Weather Details", ControlNameToNavigate = "ExpanderWeatherCondition", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = true, ChildItems=new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                                                                                                         {
                                                                                                            new BookmarkItem { HeaderName = "Weather Condition", ControlNameToNavigate = "ExpanderWeatherCondition", IsRequired = true},
                                                                                                            new BookmarkItem { HeaderName = "Swell Condition", ControlNameToNavigate = "ExpanderWeatherCondition" },
                                                                                                            new BookmarkItem { HeaderName = "Sea Condition", ControlNameToNavigate = "ExpanderWeatherCondition", IsRequired = true }
                                                                                                          }
                    },
                    new BookmarkItem { HeaderName = "Running Hours", ControlNameToNavigate = "ExpanderRunningHours", PathIconName = "ScheduleGeometry", IsTopNode = true, IsRequired = true },
                    new BookmarkItem { HeaderName = "Events", ControlNameToNavigate = "ExpanderEvents", PathIconName = "ComponentGeometry", IsTopNode = true, IsRequired = true },
                    new BookmarkItem { HeaderName = "Comments", ControlNameToNavigate = "ExpanderComments", PathIconName = "RequestDocumentGeometry", IsTopNode = true, IsRequired = true }
                };

            }
        }

        /// <summary>
        /// On cancellation SecurityList keeps its previous value, because the assignment never
        /// completes.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                #region Act
                #region REPLACE_LOGIC
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
                #endregion
                #endregion
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// One request is shared by the ROB loads, with additional consumptions included.
        /// </summary>
        private async Task SetROBSummaryForFaopPortEventAsync(DateTime lastEventDate, CancellationToken token)
        {
            PortEventRobSummaryRequest request = new PortEventRobSummaryRequest
            {
                PosId = _posId,
                PsfId = _psfId,
                PpfId = _ppfId,
                VesselId = _vesselId,
                LatestEventDate = lastEventDate,
                IncludeAdditionalConsumptions=true,
            };

            // A fresh summary is created before the loads start, because each load writes its part
            // into this object and skips the write when it is null.
            _portRobDetailSummary = new PortEventROBSummary();

            // The five loads run together, and the method finishes only when all of them have
            // completed.
            await Task.WhenAll(SetPrevRunningHrsForPortEventAsync(token), SetWasteRobForPortEventAsync(request, token),
                               SetFeshWaterRobForPortEventAsync(request, token), SetLubOilRobForPortEventAsync(request, token),
                               SetFuelSummaryForPortEventAsync(request, token));
        }

        /// <summary>
        /// Loads the previous running hours for this position and psf into the shared summary; on
        /// cancellation the summary's RunningHours is left unset.
        /// </summary>
        private async Task SetPrevRunningHrsForPortEventAsync(CancellationToken token)
        {
            List<PortEngineRunningHours> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPrevRunningHrsForPortEvent(
                               new GetPrevRunningHrsForPortEventRequest
                               {
                                   PosId = _posId,
                                   PsfId = _psfId
                               }, token);
            }
            catch (OperationCanceledException) { return; }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any() && _portRobDetailSummary != null)
            {
                // The summary is locked during the write because the other loads started alongside
                // this one also write to it.
                lock (_portRobDetailSummary)
                {
                    //Act
                    response = FilterDuplicatePrevRunningHrs(response);
                    _portRobDetailSummary.RunningHours = response;
                }
            }
        }
    }
}
