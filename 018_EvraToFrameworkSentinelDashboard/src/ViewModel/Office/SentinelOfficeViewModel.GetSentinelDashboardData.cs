/*
 * Loads the Sentinel dashboard detail for the current request and rebuilds two views of the same
 * vessel data: one grouped by fleet and one flat by vessel. The fleet pass builds per-fleet vessel
 * lists with voyage and module details, per-colour counts and lowest and highest totals, then
 * publishes fleet and vessel totals and per-colour fleet counts. The vessel pass rebuilds the same
 * vessel details as separate view model objects and sums them into the header colour summary. Both
 * passes read one response object, and the sort selection and the refresh callback run afterwards.
 */
namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
  using System.Linq;
  using System.Threading.Tasks;
  using System.Collections.Generic;
  using EvraTo.Framework.Common.ViewModel;
  using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
  using EvraTo.DataServices.Shared.Enumerations;
  using System;
  using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
  using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;


  public partial class SentinelOfficeViewModel : BaseViewModel
    {
        /// <summary>
        /// Only OperationCanceledException is swallowed; any other exception propagates after the
        /// finally block, so the sort reset and OnRefreshComplete are then skipped.
        /// </summary>
        public async Task GetSentinelDashboardDataAsync()
        {
            AddIsBusy();
            // The previous token is released before a new one is created, so a refresh started
            // while another is pending supersedes it; a cancelled call leaves response null.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Stays null when there is no request or the call is cancelled; the whole rebuild is
            // then skipped and the existing collections keep their contents.
            SentinelDashboardDetailResponse response = null;

            try
            {
                if (this._request != null)
                {
                    response = await this.VMService.DataService.SSSentinelAPI.GetSentinelDashboardDetail(this._request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so every AddIsBusy above is
                // paired with exactly one RemoveIsBusy.
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.VesselDetail != null && response.VesselDetail.Any())
                {
                    // Each distinct FleetId becomes one fleet entry, so every fleet has at least
                    // one vessel row behind it; _allFleetDetails is replaced, not appended to.
                    var fleetIds = response.VesselDetail.Select(x => x.FleetId).Distinct();
                    _allFleetDetails = new List<SentinelDashboardFleetHealthDataViewModel>();
                    fleetIds.ToList().ForEach(fleetId =>
                    {
                        // The fleet name is taken from the first vessel row carrying that FleetId.
                        var fleetInfo = response.VesselDetail.FirstOrDefault(x => x.FleetId == fleetId);
                        var fleetVessels = response.VesselDetail.Where(x => x.FleetId == fleetId);
                        var fleetdetail = new SentinelDashboardFleetHealthDataViewModel()
                        {
                            FleetId = fleetId,
                            FleetName = fleetInfo?.FleetName,
                            VesselHealthData = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(
                                this.NavigationContext,
                                fleetVessels.Select(y => new SentinelDashboardVesselDetailViewModel(y, this.NavigationContext))),
                        };
                        // Called once the fleet's vessel list is filled and before voyage and
                        // module details are attached below.
                        fleetdetail.SetVesselsCombinedFlag();
                        fleetdetail.VesselHealthData.ToList().ForEach(vessel =>
                        {
                            if (response.VesselCurrentVoyageDetail != null && response.VesselCurrentVoyageDetail.Any())
                            {
                                // When several voyage rows share a VesselId, only the first is
                                // used.
                                var currentVoyage = response.VesselCurrentVoyageDetail.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                                if (currentVoyage != null)
                                {
                                    vessel.CurrentVoyageDetail = new SentinelDashboardVesselCurrentVoyageDetailViewModel(currentVoyage, this.NavigationContext);
                                }
                            }
                            if (response.ModelValueDetail != null && response.ModelValueDetail.Any())
                            {
                                // Module ids are limited to this vessel's rows, so a vessel with
                                // no model rows gets an empty ModuleHealthDetails collection.
                                var moduleIds = response.ModelValueDetail.Where(x => x.VesselId == vessel.VesselId).Select(x => x.ModelDimensionId).Distinct();
                                vessel.ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>(this.NavigationContext);
                                moduleIds.ToList().ForEach(moduleId =>
                                {
                                    // For duplicate rows with the same dimension and vessel, the
                                    // first row supplies the values.
                                    var moduleDetails = response.ModelValueDetail.FirstOrDefault(x => x.ModelDimensionId == moduleId && x.VesselId == vessel.VesselId);
                                    var value = new SentinelDashboardVesselModelValueDetail()
                                    {
                                        ModelDimensionId = moduleId,
                                    };
                                    if (moduleDetails != null)
                                    {
                                        value.ModelDimensionName = moduleDetails.ModelDimensionName;
                                        value.ModelValue = moduleDetails.ModelValue;
                                        value.ModelValueColor = moduleDetails.ModelValueColor;
                                        value.VesselId = moduleDetails.VesselId;
                                        value.HasActiveOverride = moduleDetails.HasActiveOverride;
                                    }
                                    vessel.ModuleHealthDetails.Add(new SentinelDashboardVesselModelValueDetailViewModel(value, this.NavigationContext));
                                });
                            }
                            // A vessel is marked as overridden when any one of its modules carries
                            // an active override.
                            vessel.HasActiveOverrideScore = vessel.ModuleHealthDetails.Any(x => x.HasActiveOverride);
                        });

                        // Vessels without a total are left out; sorting before GroupBy makes
                        // groups appear in order of each colour's lowest total, e.g. totals 40
                        // red, 55 red, 70 amber, 90 green give red 2, amber 1, green 1 in that
                        // order.
                        var vesselHealthCount = fleetdetail.VesselHealthData.Where(y => y.VesselModelTotalValue.HasValue).OrderBy(val => val.VesselModelTotalValue).GroupBy(x => x.VesselModelTotalValueColor, (id, totalVessels) => new
                        {
                            id = id,
                            totalVessels = totalVessels.Count()
                        });
                        fleetdetail.VesselHealthCount = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(this.NavigationContext);
                        fleetdetail.VesselHealthCount.AddRange(vesselHealthCount.Select(x =>
                            new SentinelDashboardSummaryDataViewModel()
                            {
                                HealthColor = x.id,
                                TotalVessels = x.totalVessels
                            }));
                        fleetdetail.VesselHealthCount.ToList().ForEach(x => x.SetHealthColorKPI());
                        // Min over a nullable selector ignores nulls, so vessels without a total
                        // do not become the lowest unless every vessel lacks one; ties go to the
                        // first vessel in list order.
                        var minVesselHealth = fleetdetail.VesselHealthData.Min(x => x.VesselModelTotalValue);
                        var minVessel = fleetdetail.VesselHealthData.FirstOrDefault(x => x.VesselModelTotalValue == minVesselHealth);
                        if (minVessel != null)
                        {
                            fleetdetail.LowestValue = minVessel.VesselModelTotalValue;
                            fleetdetail.LowestValueColorKPI = minVessel.ShieldIconColorKPI;
                        }

                        // Same lookup as the lowest value, picking the first vessel whose total
                        // equals the maximum.
                        var maxVesselHealth = fleetdetail.VesselHealthData.Max(x => x.VesselModelTotalValue);
                        var maxVessel = fleetdetail.VesselHealthData.FirstOrDefault(x => x.VesselModelTotalValue == maxVesselHealth);
                        if (maxVessel != null)
                        {
                            fleetdetail.HighestValue = maxVessel.VesselModelTotalValue;
                            fleetdetail.HighestValueColorKPI = maxVessel.ShieldIconColorKPI;
                        }

                        _allFleetDetails.Add(fleetdetail);
                    });


                    // Counts vessel entries across all fleets, so a vessel listed under two fleets
                    // is counted twice here.
                    _totalVessels = _allFleetDetails.Where(y => y.VesselHealthData != null).SelectMany(x => x.VesselHealthData).Count();
                    // The backing field is set directly, so the change notification has to be
                    // raised by hand; the same pattern follows for the fleet counts.
                    RaisePropertyChanged(() => TotalVessels);
                    // for Filter on based on Fleet List
                    this.FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(
                                this.NavigationContext, _allFleetDetails.OrderBy(x => x.FleetName));

                    // Fleet counts read FleetHealthDetail after it is replaced, so they describe
                    // the newly built list.
                    this._fleetsCount = FleetHealthDetail.Count();
                    RaisePropertyChanged(() => FleetsCount);

                    // Each colour count is a separate pass over the fleets, so one fleet can add
                    // to more than one of these counts.
                    this._fleetsWithRedCount = FleetHealthDetail.Count(x => x.HasVesselsWithRed);
                    RaisePropertyChanged(() => FleetsWithRedCount);
                    this._fleetsWithAmberCount = FleetHealthDetail.Count(x => x.HasVesselsWithAmber);
                    RaisePropertyChanged(() => FleetsWithAmberCount);
                    this._fleetsWithGreenCount = FleetHealthDetail.Count(x => x.HasVesselsWithGreen);
                    RaisePropertyChanged(() => FleetsWithGreenCount);
                    // for Filter on basis of Vessel List
                    var vesselIds = response.VesselDetail.Select(x => x.VesselId).Distinct();
                    this.VesselHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselDetailViewModel>(this.NavigationContext);
                    vesselIds.ToList().ForEach(vesselId =>
                    {
                        var vesselInfo = response.VesselDetail.FirstOrDefault(x => x.VesselId == vesselId);
                        var value = new SentinelDashboardVesselDetail()
                        {
                            VesselId = vesselId,

                        };
                        if (vesselInfo != null)
                        {
                            value.VesselName = vesselInfo.VesselName;
                            value.VesselModelTotalValue = vesselInfo.VesselModelTotalValue;
                            value.VesselModelTotalValueColor = vesselInfo.VesselModelTotalValueColor;
                        }
                        this.VesselHealthDetails.Add(new SentinelDashboardVesselDetailViewModel(value, this.NavigationContext));
                    }
                    );
                    // Voyage and module details are rebuilt here as new objects, so the fleet list
                    // and the vessel list do not share vessel view models.
                    this.VesselHealthDetails.ToList().ForEach(vessel =>
                    {
                        if (response.VesselCurrentVoyageDetail != null && response.VesselCurrentVoyageDetail.Any())
                        {
                            var currentVoyage = response.VesselCurrentVoyageDetail.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                            if (currentVoyage != null)
                            {
                                vessel.CurrentVoyageDetail = new SentinelDashboardVesselCurrentVoyageDetailViewModel(currentVoyage, this.NavigationContext);
                            }
                        }
                        if (response.ModelValueDetail != null && response.ModelValueDetail.Any())
                        {
                            var moduleIds = response.ModelValueDetail.Where(x => x.VesselId == vessel.VesselId).Select(x => x.ModelDimensionId).Distinct();
                            vessel.ModuleHealthDetails = new SpecialisedObservableCollection<SentinelDashboardVesselModelValueDetailViewModel>(this.NavigationContext);
                            moduleIds.ToList().ForEach(moduleId =>
                            {
                                var moduleDetails = response.ModelValueDetail.FirstOrDefault(x => x.ModelDimensionId == moduleId && x.VesselId == vessel.VesselId);
                                var value = new SentinelDashboardVesselModelValueDetail()
                                {
                                    ModelDimensionId = moduleId,

                                };
                                if (moduleDetails != null)
                                {
                                    value.ModelDimensionName = moduleDetails.ModelDimensionName;
                                    value.ModelValue = moduleDetails.ModelValue;
                                    value.ModelValueColor = moduleDetails.ModelValueColor;
                                    value.HasActiveOverride = moduleDetails.HasActiveOverride;
                                }
                                vessel.ModuleHealthDetails.Add(new SentinelDashboardVesselModelValueDetailViewModel(value, this.NavigationContext));
                            });
                        }
                        vessel.HasActiveOverrideScore = vessel.ModuleHealthDetails.Any(x => x.HasActiveOverride);
                    });
                    // Unlike the fleet pass, vessels without a total are kept, and groups follow
                    // ColorSortOrder, so the header summary lists colours in that order.
                    var vesselHealthCount = this.VesselHealthDetails.OrderBy(val => val.ColorSortOrder).GroupBy(x => x.VesselModelTotalValueColor, (id, totalVessels) => new
                    {
                        id = id,
                        totalVessels = totalVessels.Count()
                    });

                    // HeaderSummaryDetail is replaced only when at least one colour group exists;
                    // otherwise the previous summary stays.
                    if (vesselHealthCount != null && vesselHealthCount.Any())
                    {
                        var groupedData = new List<SentinelDashboardSummaryDataViewModel>(
                                vesselHealthCount.Select(x =>
                        new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = x.id,
                            TotalVessels = x.totalVessels
                        }));
                        groupedData.ForEach(x => x.SetHealthColorKPI());
                        this.HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(this.NavigationContext,
                            groupedData);
                    }
                }
            }
            // Runs even when no data was loaded, resetting the sort choice to fleet name whenever
            // sort options are available.
            if (FleetVesselSortBy != null && FleetVesselSortBy.Any())
            {
                SelectedFleetVesselSortBy = FleetVesselSortBy.FirstOrDefault(x => x.Identifier == SentinelDashboardVesselSort.FleetName.GetKeyValue());
            }

            // Call back
            if (this.OnRefreshComplete != null)
            {
                // Invoked after each completed or cancelled refresh so listeners can react once
                // the collections above have been replaced.
                this.OnRefreshComplete();
            }
        }
    }
}
