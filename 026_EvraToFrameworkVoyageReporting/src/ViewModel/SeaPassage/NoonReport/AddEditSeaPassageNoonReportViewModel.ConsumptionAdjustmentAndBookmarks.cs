/*
 * Part of the sea passage noon report view model that builds the consumption adjustment section
 * and the bookmark navigation list, loads vessel data asynchronously, and removes its own change
 * handlers. InitialiseConsumptionAdjustmentDetails fills the shared _parameter object from the
 * noon report, the previous sea passage and the fuel ROB grid, then creates
 * ConsumptionAdjustmentDetails. SetTotalConsumptionPerFuelForCorrection later writes consumption
 * cells and the expected distance into that object, so it needs
 * InitialiseConsumptionAdjustmentDetails to have run first. The three async loaders each wrap
 * their service call in an AddIsBusy/RemoveIsBusy pair. The loaders for cargo discharge and vessel
 * configuration swallow only cancellation. DetachPropertyChange removes the OnPropertyChanged and
 * break handlers from the sub-models this view model listens to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using System.Threading;
using Telerik.Windows;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Ioc;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.Bookmark;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using Newtonsoft.Json;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        #region Private methods

        /// <summary>
        /// Gathers the inputs for the consumption adjustment view model into _parameter and builds
        /// the view model, then refreshes it so it starts from the current report state.
        /// </summary>
        private void InitialiseConsumptionAdjustmentDetails()
        {
            // Existing fuel correction details come from the loaded report entity, or null for a
            // report with no entity yet.
            var fuelCorrectionDetails = NoonReport != null && NoonReport.Entity != null ? NoonReport.Entity.FuelCorrectionDetails : null;
            ShowCIICorrection = true;
            // One representative tank per ROB type, in order of first appearance: tanks with
            // RobTypeIds A, A, B give two entries, the first A tank and the B tank. The value is
            // null rather than an empty list when there are no tanks.
            var robTypes = _tankList != null && _tankList.Any() ? new List<PortEventAttributeDetail>(_tankList.GroupBy(x => x.RobTypeId).Select(y => y.First())) : null;
            var fueltypesList = _consumptionList;
            // The adjustment period runs from the previous sea passage date to the date of this
            // noon report. Both are read without null checks, so _previousSeaPassageDetails and
            // the navigation section must already be loaded.
            _parameter.LastEventDate =_previousSeaPassageDetails.SpaDate;
            _parameter.CurrentNoonDate = NoonReport.NoonReportNvaigation.Date;
            _parameter.NoonDetails = _noonReport != null && _noonReport.Entity != null   ? _noonReport.Entity : null;
            // The flag is true only when the passage activity id equals the key of the EOSP
            // activity type.
            _parameter.IsSeaPassageEOSP = (_parameter.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EOSP));

            // Takes the consumption row whose type id equals this literal as the previous ROB. If
            // several rows match, the last one wins. If none match, prevROB keeps whatever it held
            // before.
            foreach (var item in FuelROB.FuelConsumptions)
            {
                if (item.ConsumptionTypeId.Equals("GLAS00000005"))
                {
                    _parameter.prevROB = item;
                }
            }
            // The callback lets edits inside the adjustment section re-evaluate this view model's
            // commands, such as save. The tank, consumption and parameter data are handed over as
            // built above.
            ConsumptionAdjustmentDetails = new NoonConsumptionAdjustmentViewModel(NavigationContext, _isViewMode, fuelCorrectionDetails, robTypes, fueltypesList, _parameter, () => RaiseCommandChanges());
            ConsumptionAdjustmentDetails.Refresh();

        }

        /// <summary>
        /// Copies the consumption-category cells of the fuel grid and the distance-to-go into the
        /// adjustment list, so the correction works on the current totals.
        /// </summary>
        private void SetTotalConsumptionPerFuelForCorrection()
        {
            List<PortEventAttributeDetail> cellData;
            // The cell copy is skipped unless the fuel grid and the adjustment list both exist.
            if (FuelROB !=null && FuelROB.FuelConsumptions !=null && ConsumptionAdjustmentDetails !=null && ConsumptionAdjustmentDetails.VoyageAdjustmentList !=null)
            {
                cellData = FuelROB.FuelConsumptions.GetCellData();
                var fuelTypes = new List<PortEventAttributeDetail>();
                // Keeps only cells whose attribute id equals the Consumption category key. Cells
                // with a blank attribute id are dropped before the comparison.
                cellData.Where(a => !string.IsNullOrWhiteSpace(a.AttributeId) && a.AttributeId.Equals(EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption))).ForEach(x =>
                {
                    if (x != null)
                    {
                        fuelTypes.Add(x);
                    }
                });

                // An empty filter result leaves the previous FuelWithConsumptionList in place
                // instead of clearing it.
                if (fuelTypes != null && fuelTypes.Any())
                {
                    ConsumptionAdjustmentDetails.VoyageAdjustmentList.FuelWithConsumptionList = fuelTypes;
                }
            }
            // Runs outside the guard above, so ConsumptionAdjustmentDetails and its list must
            // exist here. The expected distance is null when any link to DisToGr is missing.
            // Otherwise it is the DisToGr value, so a DisToGr of 120.5 gives 120.5.
            ConsumptionAdjustmentDetails.VoyageAdjustmentList.ExpectedDistance = Navigation == null || Navigation.NoonReportNavigation == null || Navigation.NoonReportNavigation.DisToGr == null ? null : (decimal?)Navigation.NoonReportNavigation.DisToGr.GetValueOrDefault();
        }

        /// <summary>
        /// This method validates if passed port is latest cargo discharge port for the vessel
        /// and will assign the value to <see cref="_validateCargoDischargeResponse"/>
        /// </summary>
        /// <param name="vesselId">vessel id</param>
        private async Task ValidateCargoDischargeAsync(string vesselId, CancellationToken token)
        {
            // Initialise response object
            _validateCargoDischargeResponse = new ValidateCargoDischargeResponse();

            // Busy indicator is counted, so every AddIsBusy is balanced by the RemoveIsBusy in the
            // finally block, even when the call throws.
            AddIsBusy();
            try
            {
                // On cancellation the field keeps the empty response created above, not a response
                // from an earlier run. Exceptions other than cancellation leave the method after
                // the busy count is lowered.
                _validateCargoDischargeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateCargoDischarge(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// get Vessel Header Detail
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused. Later calls only change the vessel
            // id and reload.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            // The vessel id must be set before RefreshDetail, because the refresh reads it.
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            // Unlike the other loaders, this one lowers the busy count only when RefreshDetail
            // completes without throwing.
            RemoveIsBusy();
        }

        /// <summary>
        /// This method gets the details of Mode setting which includes maximum Running hours per day defined in configuration
        /// </summary>
        /// <param name="vesselId">Id of vessel</param>
        private async Task GetVesselConfigurationAsync(string vesselId, CancellationToken token)
        {
            // Only the cargo boil-off flag is taken from the vessel configuration response.
            AddIsBusy();
            VesselConfigurationDetails response = null;
            try
            {
                // A cancelled call leaves response null.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // With no response, whether from cancellation or a null result,
            // _enableCargoBoilOffForConsumption keeps its earlier value.
            if (response != null)
            {
                _enableCargoBoilOffForConsumption = response.EnableCargoBoilOffForConsumption;
            }
        }

        /// <summary>
        /// Replays the break handlers for one break, with that break as sender and empty arguments,
        /// as if its distance, service and time events had fired. Then it pushes all breaks into
        /// the fuel consumption grid. The grid update comes last, so it sees the values the
        /// handlers have already recalculated.
        /// </summary>
        public void InvokePropertyChanges(SeaPassageBreakViewModel newItem)
        {
            SeaPassageBreaks_BreakDistanceChanged(newItem, EventArgs.Empty);
            SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged(newItem, EventArgs.Empty);
            SeaPassageBreaksBreakTimeOrIsDeletedChanged(newItem, EventArgs.Empty);
            UpdateBreakInConsumptionValue();
        }

        /// <summary>
        /// Sends the current break list to the fuel consumption grid. When there are no breaks, the
        /// grid is left as it is rather than being cleared.
        /// </summary>
        private void UpdateBreakInConsumptionValue()
        {
            if (FuelROB != null && FuelROB.FuelConsumptions != null && BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null && BreakInPassage.SeaPassageBreaks.Any())
            {
                FuelROB.FuelConsumptions.UpdateBreakInConsumption(BreakInPassage.SeaPassageBreaks);
            }
        }

        /// <summary>
        /// Builds the bookmark tree for the report layout. IsDailyEventReport is checked first and
        /// wins if both flags are set. If neither flag is set, BookmarkItems keeps its previous
        /// value.
        /// </summary>
        private void InitialiseBookmarkItems()
        {

            // The daily event layout has seven top-level sections. It has no Fresh Water, Lube
            // Oil, Waste ROB or CII Correction entries.
            if (IsDailyEventReport)
            {
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                {
                    new BookmarkItem
                    {
                        // ControlNameToNavigate values are plain strings with no compile-time link
                        // to any control. A renamed expander is not caught by the compiler.
                        HeaderName = "Deck",
                        ControlNameToNavigate = "ExpanderSPNavigation",
                        PathIconName="AdtalteFenCruiseGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    
                    new BookmarkItem
                    {
                        HeaderName = "Break In Passage",
                        ControlNameToNavigate = "ExpanderSPBreakInPassage",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Fuel Consumption",
                        ControlNameToNavigate = "ExpanderSPFuelConsumption",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Weather Details",
                        ControlNameToNavigate = "ExpanderSPWeatherCondition",
                        PathIconName="ComponentGeometry",
                        IsTopNode = true,
                        IsRequired=false,
                        ChildItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                        {
                            new BookmarkItem
                            {
                                // All three weather children navigate to the same weather
                                // expander. They differ only in the header shown.
                                HeaderName = "Weather Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition",
                                IsRequired=false,
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Swell Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition"
                            },

                            new BookmarkItem
                            {
                                HeaderName = "Sea Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition",
                                IsRequired=false,
                            }
                        }
                    },
                    
                    new BookmarkItem
                    {
                        HeaderName = "Running Hours",
                        ControlNameToNavigate = "ExpanderSPRunningHours",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Events",
                        ControlNameToNavigate = "ExpanderSPEvents",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Comments",
                        ControlNameToNavigate = "ExpanderSPComments",
                        PathIconName="RequestDocumentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                };
            }
            else if (IsSeaPassageBasicTemplate)
            {
                // The basic template layout has eleven top-level sections: the daily set plus
                // Fresh Water, Lube Oil, Waste ROB and CII Correction.
                BookmarkItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                {
                    new BookmarkItem
                    {
                        HeaderName = "Deck",
                        ControlNameToNavigate = "ExpanderSPNavigation",
                        PathIconName="AdtalteFenCruiseGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    
                    new BookmarkItem
                    {
                        HeaderName = "Break In Passage",
                        ControlNameToNavigate = "ExpanderSPBreakInPassage",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Fuel Consumption",
                        ControlNameToNavigate = "ExpanderSPFuelConsumption",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Weather Details",
                        ControlNameToNavigate = "ExpanderSPWeatherCondition",
                        PathIconName="ComponentGeometry",
                        IsTopNode = true,
                        IsRequired=false,
                        ChildItems = new SpecialisedObservableCollection<BookmarkItem>(NavigationContext)
                        {
                            new BookmarkItem
                            {
                                // As in the daily layout, Swell Condition leaves IsRequired at its
                                // default, while its two siblings set it to false explicitly.
                                HeaderName = "Weather Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition",
                                IsRequired=false,
                            },
                            new BookmarkItem
                            {
                                HeaderName = "Swell Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition"
                            },

                            new BookmarkItem
                            {
                                HeaderName = "Sea Condition",
                                ControlNameToNavigate = "ExpanderSPWeatherCondition",
                                IsRequired=false,
                            }
                        }
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Fresh Water",
                        ControlNameToNavigate = "ExpanderSPFreshWater",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Lube Oil",
                        ControlNameToNavigate = "ExpanderSPLubeOil",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Waste ROB",
                        ControlNameToNavigate = "ExpanderSPWasteROB",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Running Hours",
                        ControlNameToNavigate = "ExpanderSPRunningHours",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "CII Correction",
                        ControlNameToNavigate = "ExpanderSPCIICorrection",
                        PathIconName="ScheduleGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Events",
                        ControlNameToNavigate = "ExpanderSPEvents",
                        PathIconName="ComponentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    },
                    new BookmarkItem
                    {
                        HeaderName = "Comments",
                        ControlNameToNavigate = "ExpanderSPComments",
                        PathIconName="RequestDocumentGeometry",
                        IsTopNode=true,
                        IsRequired=true
                    }
                };
            }


        }

        /// <summary>
        /// SetDaily Events
        /// </summary>
        private void SetDailyEvents()
        {
            // Reads _noonReport.Entity without a null check, so the entity must be loaded first.
            // When there are no activities, Events is not replaced and keeps any earlier
            // collection.
            if (_noonReport.Entity.DailyPositionActivities != null && _noonReport.Entity.DailyPositionActivities.Any())
            {
                // A new collection is built on each call. The callback lets changes to events
                // re-evaluate commands.
                Events = new DailyPositionActivitiesEditableCollectionViewModel(NavigationContext, () => RaiseCommandChanges());
                // Each stored activity is wrapped in its own detail view model, in the order of
                // the entity list.
                Events.AddRange(_noonReport.Entity.DailyPositionActivities.Select(x => (new PortDailyPositionActivityDetailsViewModel(x, NavigationContext)
                {

                })));
                // The event count is recalculated after the items are added, so it matches the
                // full list.
                Events.UpdateEventCount();
            }
        }

        /// <summary>
        /// Removes OnPropertyChanged and the break handlers from every sub-model this view model
        /// listens to. Afterwards, those objects no longer call back into it. For standard events,
        /// removing a handler that was never attached does nothing, so each step is guarded only
        /// against null sources.
        /// </summary>
        private void DetachPropertyChange()
        {
            if (Navigation != null && Navigation.NoonReportNavigation != null)
            {
                Navigation.NoonReportNavigation.PropertyChanged -= OnPropertyChanged;
            }
            if (Weather != null && Weather.NoonReportWeather !=null)
            {
                Weather.NoonReportWeather.PropertyChanged -= OnPropertyChanged;
            }
            if (Weather24Hrs != null )
            {
                Weather24Hrs.PropertyChanged -= OnPropertyChanged;
            }

            if (VesselDraft != null && VesselDraft.NoonReportVesselDraft != null)
            {
                VesselDraft.NoonReportVesselDraft.PropertyChanged -= OnPropertyChanged;
            }

            if (Slips != null && Slips.NoonReportSlipAndPowerOutput != null)
            {
                Slips.NoonReportSlipAndPowerOutput.PropertyChanged -= OnPropertyChanged;
            }

            if (PowerOutput != null && PowerOutput.NoonReportSlipAndPowerOutput != null)
            {
                PowerOutput.NoonReportSlipAndPowerOutput.PropertyChanged -= OnPropertyChanged;
            }

            // Per-item handlers are removed only from items currently in the collections. An item
            // dropped from a collection earlier is not reached here.
            if (LubeOil != null && LubeOil.LubeOilItems != null)
            {
                foreach (var item in LubeOil.LubeOilItems)
                {
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }

            if (WasteROB != null && WasteROB.WasteROBItems != null)
            {
                foreach (var item in WasteROB.WasteROBItems)
                {
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }

            if (FreshWater != null && FreshWater.FreshWaterItems != null)
            {
                foreach (var item in FreshWater.FreshWaterItems)
                {
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }

            if (FuelROB != null && FuelROB.FuelConsumptions != null && FuelROB.FuelConsumptions.Any())
            {
                foreach (var item in FuelROB.FuelConsumptions)
                {
                    item.PropertyChanged -= OnPropertyChanged;
                }
            }

            // The break collection carries several events besides PropertyChanged, and each
            // subscribed handler has to be removed from its own event.
            if (BreakInPassage != null && BreakInPassage.SeaPassageBreaks != null)
            {
                BreakInPassage.SeaPassageBreaks.PropertyChanged -= OnPropertyChanged;
                BreakInPassage.SeaPassageBreaks.BreakDistanceChanged -= SeaPassageBreaks_BreakDistanceChanged;
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged -= SeaPassageBreaksBreakTimeOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.IsOutOfServiceChanged -= SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.BreakTimeChanged -= SeaPassageBreaksIsOutOfServiceOrIsDeletedChanged;
                BreakInPassage.SeaPassageBreaks.GetCurrentDate -= OnGetCurrentDate;
                BreakInPassage.SeaPassageBreaks.BreakTypeChanged -= SeaPassageBreaks_BreakTypeChanged;
                BreakInPassage.SeaPassageBreaks.OnFuelValuesChanged -= SeaPassageBreaksFuelConsumptionChanged;
            }

            // Synopsis and comments are separate objects from the navigation and comment wrappers
            // above, so they are detached on their own.
            if (Navigation != null && Navigation.NoonSynopsis != null)
            {
                Navigation.NoonSynopsis.PropertyChanged -= OnPropertyChanged;
            }

            if (Comments != null && Comments.SeapassageComments != null)
            {
                Comments.SeapassageComments.PropertyChanged -= OnPropertyChanged;
            }

        }

        #endregion
    }


}
