/*
 * Loads and shows a port call's remain-on-board (ROB) figures, drafts and tank levels for the
 * vessel and position passed in through the tab parameter. Refresh starts RefreshAsync without
 * waiting for it. RefreshAsync first reads a vessel attribute rule that can change the two column
 * labels, then fetches the port ROB summary and splits it into draft rows, the ROB grid and the
 * four tank-level collections. Two messenger notifications trigger the same refresh, and Print
 * exports a PDF report built from the vessel and position ids kept by the last refresh. Cleanup
 * unregisters the messages and releases every collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Module.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using ReportMaster = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// Tab view model for ROB details. The vessel id and position id captured during refresh are
    /// shared with the print path, so printing reflects the last loaded parameter.
    /// </summary>
    public class ROBDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        private string _vesselId;
        /// <summary>
        /// Result of the vessel attribute lookup. It is a field, not a local, so a cancelled lookup
        /// leaves the value from the previous refresh in place, and the label rules are then read
        /// from that earlier value.
        /// </summary>
        private List<VesAttributeLookupDetailResponse> vesAttribute;
        private string _posId;
        private string _initialRobLabel;
        private string _finalRobLabel;
        private string _robEventName;
        /// <summary>
        /// Grid rows wrapping the PortRobSummary DTOs after SetRobDetailsToNullIfZero has changed
        /// them in place.
        /// </summary>
        private SpecialisedObservableCollection<PortRobSummaryViewModel> _robDetails;
        private SpecialisedObservableCollection<DraftDetailViewModel> _draftDetials;
        /// <summary>
        /// The four tank collections below are rebuilt as new instances on each successful summary
        /// load, never cleared in place.
        /// </summary>
        private SpecialisedObservableCollection<SeaPassageHeaderStatistic> _fuelRobTanks;
        private SpecialisedObservableCollection<SeaPassageHeaderStatistic> _lubeOilTanks;
        private SpecialisedObservableCollection<SeaPassageHeaderStatistic> _freshWaterTanks;
        private SpecialisedObservableCollection<SeaPassageHeaderStatistic> _wasteRobTanks;
        /// <summary>
        /// Export progress. It exists only while a print is running and is set back to null by
        /// CleanupProgess.
        /// </summary>
        private ProgressIndicator _progress;
        private RelayCommand _printCommand;

        /// <summary>
        /// Header for the first ROB column. RefreshAsync resets it to the berth text, and
        /// GetRequiredEvents may then replace it.
        /// </summary>
        public string InitialRobLabel
        {
            get { return _initialRobLabel; }
            set
            {
                Set(() => InitialRobLabel, ref _initialRobLabel, value);
            }
        }
        /// <summary>
        /// Header for the second ROB column. It is reset and overridden in the same way as
        /// InitialRobLabel.
        /// </summary>
        public string FinalRobLabel
        {
            get { return _finalRobLabel; }
            set
            {
                Set(() => FinalRobLabel, ref _finalRobLabel, value);
            }
        }
        /// <summary>
        /// Built from the service's latest ROB event name with " ROB" appended, so "Port Noon"
        /// becomes "Port Noon ROB".
        /// </summary>
        public string RobEventName
        {
            get { return _robEventName; }
            set
            {
                Set(() => RobEventName, ref _robEventName, value);
            }
        }
        public SpecialisedObservableCollection<PortRobSummaryViewModel> RobDetails
        {
            get { return _robDetails; }
            set
            {
                Set(() => RobDetails, ref _robDetails, value);
            }
        }

        public SpecialisedObservableCollection<DraftDetailViewModel> DraftDetails
        {
            get { return _draftDetials; }
            set
            {
                Set(() => DraftDetails, ref _draftDetials, value);
            }
        }
        public SpecialisedObservableCollection<SeaPassageHeaderStatistic> FuelRobTanks
        {
            get { return _fuelRobTanks; }
            set
            {
                Set(() => FuelRobTanks, ref _fuelRobTanks, value);
            }
        }

        public SpecialisedObservableCollection<SeaPassageHeaderStatistic> LubeOilTanks
        {
            get { return _lubeOilTanks; }
            set
            {
                Set(() => LubeOilTanks, ref _lubeOilTanks, value);
            }
        }

        public SpecialisedObservableCollection<SeaPassageHeaderStatistic> FreshWaterTanks
        {
            get { return _freshWaterTanks; }
            set
            {
                Set(() => FreshWaterTanks, ref _freshWaterTanks, value);
            }
        }

        public SpecialisedObservableCollection<SeaPassageHeaderStatistic> WasteRobTanks
        {
            get { return _wasteRobTanks; }
            set
            {
                Set(() => WasteRobTanks, ref _wasteRobTanks, value);
            }
        }
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        /// <summary>
        /// The command is created on first access and reused afterwards. Cleanup sets the backing
        /// field to null, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        /// <summary>
        /// Runtime constructor. Both message subscriptions lead to Refresh(Parameter). The tokens
        /// and handlers passed here must match the ones in Cleanup exactly, or the unregister calls
        /// will not find the registrations.
        /// </summary>
        public ROBDetailsTabViewModel(INavigationContext context)
            : base(context, "ROB", false, false)
        {
            Messenger.Default.Register<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Register<string>(this, "PortCallBunkerDetailCreatedOrUpdated", OnPortCallBunkerDetailCreatedOrUpdated);
        }
        /// <summary>
        /// Design-time constructor. It sets the default labels in every case, but fills the sample
        /// collections only when IsInDesignMode is true, so the tank and grid properties stay null
        /// otherwise.
        /// </summary>
        public ROBDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "ROB", false, false)
        {
            // Sample quantities for the single design-time grid row built below.
            int debunkeredQty = 20;
            int eospRob = 1;
            int inboundConumption = 2;
            int initialRob = 3;
            int portConsumption = 4;
            int robTypeId = 6;
            int outBoundConsumption = 7;
            int latestRob = 8;
            InitialRobLabel = "BERTH ALL\nFAST (ROB)";
            FinalRobLabel = "LEFT\nBERTH (ROB)";
            if (IsInDesignMode)
            {
                RobEventName = "Port Noon ROB";
                // Fuel sample. Each FirstPercentage is set directly here rather than computed by
                // CalculatePercent.
                var row1 = new List<SeaPassageHeaderStatistic>()
                                                { 
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "HFO (mt)", FirstCount = 100,FirstPercentage = 100},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "LFO (mt)", FirstCount = 10,FirstPercentage = 10},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "DO (mt)", FirstCount = 10,FirstPercentage = 30},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "GO (mt)", FirstCount = 10,FirstPercentage = 10},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "LNG (mt)", FirstCount = 10,FirstPercentage = 10}
                                                };
                FuelRobTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext.DesignContext(), row1);

                var row2 = new List<SeaPassageHeaderStatistic>()
                                                { 
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Domestic (m³)", FirstCount = 10,FirstPercentage = 50},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Technical (m³)", FirstCount = 250,FirstPercentage = 42}
                                                };
                FreshWaterTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext.DesignContext(), row2);
               
                var row3= new List<SeaPassageHeaderStatistic>()
                                                { 
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "CLO (m³)", FirstCount = 230,FirstPercentage = 23},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Crank Case (m³)", FirstCount = 450,FirstPercentage = 40},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Aux (m³)", FirstCount = 100,FirstPercentage = 90},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "General (m³)", FirstCount = 100,FirstPercentage = 90}
                                                };
                LubeOilTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext.DesignContext(), row3);
                var row4 = new List<SeaPassageHeaderStatistic>()
                                                { 
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Sludge (m³)", FirstCount = 24,FirstPercentage = 50},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Bilge (m³)", FirstCount = 30,FirstPercentage = 35},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Slops (m³)", FirstCount = 34,FirstPercentage = 57},
                                                    new SeaPassageHeaderStatistic()
                                                    { Title = "Sewage Black Water(m³)", FirstCount = 24,FirstPercentage = 74}
                                                };
                WasteRobTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext.DesignContext(), row4);

                // A single sample row shows the layout of the grid in the designer.
                RobDetails = new SpecialisedObservableCollection<PortRobSummaryViewModel>(NavigationContext.DesignContext());
                RobDetails.Add(new PortRobSummaryViewModel( new PortRobSummary () 
                                                            { 
                                                                Capacity = debunkeredQty, 
                                                                Description = "Sludge (mt)",
                                                                EospRob = eospRob,
                                                                InboundConumption = inboundConumption,
                                                                InitialRob = initialRob,
                                                                PortConsumption = portConsumption,
                                                                FinalRob = robTypeId,
                                                                OutBoundConsumption = outBoundConsumption,
                                                                LatestRob = latestRob,
                                                                RobTypeId = "GLAS234"
                                                             },
                                                             NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// A null parameter is ignored, which also covers message-triggered refreshes that arrive
        /// before any parameter is set. The returned task is kept in a local and not awaited, so
        /// this returns before the data has loaded.
        /// </summary>
        public override void Refresh(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                var r = RefreshAsync(parameter);
            }
        }

        /// <summary>
        /// The completion handler is attached only when a new indicator is created, so repeated
        /// calls do not subscribe the handler twice.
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
        /// Completion of the export releases the indicator right away. PrintAsync also calls
        /// CleanupProgess in its finally block, and the null check there makes the second call
        /// harmless.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// The message payload is not used. A saved port call event only causes a reload with the
        /// current tab parameter.
        /// </summary>
        private void OnPortCallEventCreatedOrUpdated(PortCallEventEntityResult message)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// The string payload is ignored. A bunker detail change reloads the tab the same way as an
        /// event change.
        /// </summary>
        private void OnPortCallBunkerDetailCreatedOrUpdated(string message)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// The labels are reset before the attribute lookup so that an override from an earlier
        /// vessel does not remain when the current rule has none. The steps run one after another:
        /// the label rules first, then the summary, which reuses the same token.
        /// </summary>
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            InitialRobLabel = "BERTH ALL\nFAST (ROB)";
            FinalRobLabel = "LEFT\nBERTH (ROB)";
            if (parameter != null)
            {
                _vesselId = parameter.VesselId;
                _posId = Parameter.PosId;
            }
            // The base class's current token is released before a new one is taken, and that new
            // token is passed to both service calls below.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            await GetRequiredEvents(token);
            if (!string.IsNullOrWhiteSpace(_posId))
                await GetROBDetails(_posId, token);
        }

        /// <summary>
        /// Fetches the vessel attribute for one fixed lookup id and reads rules from it that can
        /// change the column labels. When nothing is returned, or no entry has a VlkSetting, the
        /// labels keep the defaults set by RefreshAsync.
        /// </summary>
        private async Task GetRequiredEvents(CancellationToken token)
        {
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
            // released on success, on cancellation and on an exception alike.
            AddIsBusy();
            try
            {
                var serviceParam = new VesAttributeLookupDetailRequest
                {
                    VlkIds = new List<string> { "GLAS00000588" }
                };
                vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(serviceParam, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (vesAttribute != null && vesAttribute.Any(x => x.VlkSetting != null))
            {
                // Only the first entry that has a VlkSetting is parsed, with "Response" passed as
                // the element name. Any other entries are ignored.
                IList<VesselAttributeSpecific> rules = VesAttributeExtensionMethod.GetObjectFromXML<VesselAttributeSpecific>(vesAttribute.Where(x => x.VlkSetting != null).FirstOrDefault().VlkSetting, "Response");

                rules.ForEach(

                                x =>
                                {
                                    // EventType and RequiredEventType are comma-separated lists
                                    // with spaces trimmed around each entry. For example, "033,
                                    // 078" becomes ["033", "078"]. A blank value gives null, and
                                    // the rule is then skipped.
                                    var eventType = !string.IsNullOrWhiteSpace(x.EventType) ? x.EventType.Split(',').Select(item => item.Trim()).ToList() : null;
                                    var requiedEvents = !string.IsNullOrWhiteSpace(x.RequiredEventType) ? x.RequiredEventType.Split(',').Select(item => item.Trim()).ToList() : null;
                                    // A rule applies only when its event types include "033" and
                                    // it lists at least one required event. Because every matching
                                    // rule writes the same fixed strings, the order of the rules
                                    // does not change the outcome.
                                    if (eventType != null && eventType.Any(s => s == "033") && requiedEvents != null && requiedEvents.Any())
                                    {
                                        if (requiedEvents.Any(a => a == "078"))
                                        {
                                            InitialRobLabel = "FINISH WITH\nENGINE (ROB)";
                                        }

                                        if (requiedEvents.Any(a => a == "079"))
                                        {
                                            FinalRobLabel = "STAND BY\nENGINE (ROB)";
                                        }

                                    }

                                }
                            );
            }
        }

        /// <summary>
        /// Loads drafts and ROB rows for one position. A null result, whether from cancellation or
        /// because the service returned nothing, leaves every collection as it was.
        /// </summary>
        private async Task GetROBDetails(string positionId, CancellationToken token)
        {
            AddIsBusy();
            PortRobDraftSummary result = null;
            try
            {
                result =
                    await
                        VMService.DataService.VesselServiceCoreAPI.GetPortRobSummaryDetail(positionId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // RobEventName is set only when a result came back, so on cancellation the
                // previous name stays.
                RobEventName = result.LatestRobEventName + " ROB";
                if (result.DraftDetailList != null)
                {
                    // Drafts are rebuilt only when the list is present. Otherwise the previous
                    // draft rows stay.
                    SetDraftDetails(result.DraftDetailList);
                }
                if (result.RobSummaryDetailList != null)
                {
                    // This has to run before the view models are built and before
                    // InitialiseRobDetails, because both read the same DTO objects that it
                    // modifies in place.
                    SetRobDetailsToNullIfZero(result.RobSummaryDetailList);
                    RobDetails = new SpecialisedObservableCollection<PortRobSummaryViewModel>(result.RobSummaryDetailList.Select(rob => new PortRobSummaryViewModel(rob, NavigationContext)));
                    InitialiseRobDetails(result.RobSummaryDetailList);
                }
                else
                {
                    // With no ROB rows the grid is replaced by an empty collection, while the four
                    // tank collections are not rebuilt and keep their earlier contents.
                    RobDetails = new SpecialisedObservableCollection<PortRobSummaryViewModel>(NavigationContext);
                }
            }
        }

        /// <summary>
        /// Replaces each zero quantity with null in place. For rows whose RobTypeId equals the LNG
        /// key, the five ROB fields are set to null whatever their value. For example, an LNG row
        /// with LatestRob 12 and PortConsumption 3 ends with LatestRob null and PortConsumption 3.
        /// </summary>
        private void SetRobDetailsToNullIfZero(List<PortRobSummary> robSummaryDetails)
        {
            robSummaryDetails.ForEach(obj => {
                obj.BunkeredQty = obj.BunkeredQty != 0 ? obj.BunkeredQty : null;
                obj.CalculatedInboundConumption = obj.CalculatedInboundConumption != 0 ? obj.CalculatedInboundConumption : null;
                obj.CalculatedOutBoundConsumption = obj.CalculatedOutBoundConsumption != 0 ? obj.CalculatedOutBoundConsumption : null;
                obj.CalculatedPortConsumption = obj.CalculatedPortConsumption != 0 ? obj.CalculatedPortConsumption : null;
                obj.Capacity = obj.Capacity != 0 ? obj.Capacity : null;
                obj.DeBunkeredQty = obj.DeBunkeredQty != 0 ? obj.DeBunkeredQty : null;
                // The LNG condition covers only the ROB readings (Eosp, Faop, Final, Initial,
                // Latest). The consumption and bunker fields on LNG rows follow only the zero
                // rule.
                obj.EospRob = obj.EospRob != 0 && obj.RobTypeId != EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG) ? obj.EospRob : null;
                obj.FaopRob = obj.FaopRob != 0 && obj.RobTypeId != EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG) ? obj.FaopRob : null;
                obj.FinalRob = obj.FinalRob != 0 && obj.RobTypeId != EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG) ? obj.FinalRob : null;
                obj.InboundConumption = obj.InboundConumption != 0 ? obj.InboundConumption : null;
                obj.InitialRob = obj.InitialRob != 0 && obj.RobTypeId != EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG) ? obj.InitialRob : null;
                obj.LatestRob = obj.LatestRob != 0 && obj.RobTypeId != EnumsHelper.GetKeyValue<FuelType>(FuelType.LNG) ? obj.LatestRob : null;
                obj.OutBoundConsumption = obj.OutBoundConsumption != 0 ? obj.OutBoundConsumption : null;
                obj.PortConsumption = obj.PortConsumption != 0 ? obj.PortConsumption : null;
            });
        }


        /// <summary>
        /// Turns the draft list into four rows: Fore, Mid, Aft and Mean. Each row has one EOSP
        /// column and one FAOP column.
        /// </summary>
        private void SetDraftDetails(List<PortDraftDetail> draftList)
        {
            if (DraftDetails == null)
            {
                DraftDetails = new SpecialisedObservableCollection<DraftDetailViewModel>(NavigationContext);
            }
            DraftDetails.Clear();
            // An accumulator for both events. Items with any other event type are ignored. If two
            // items share an event type, the later one overwrites the earlier, and an event with
            // no item leaves its fields unset in this accumulator.
            var temp = new PortRobDraftDetailsViewModel(NavigationContext);
            foreach (var item in draftList)
            {
                if (item.EventType == EnumsHelper.GetKeyValue<PortEventType>(PortEventType.EOSP))
                {
                    temp.EospAft = item.AfterDraft;
                    temp.EospDescription = item.Description;
                    temp.EospFore = item.ForeDraft;
                    temp.EospMid = item.MidDraft;
                }
                else if (item.EventType == EnumsHelper.GetKeyValue<PortEventType>(PortEventType.FAOP))
                {
                    temp.FaopAft = item.AfterDraft;
                    temp.FaopDescription = item.Description;
                    temp.FaopFore = item.ForeDraft;
                    temp.FaopMid = item.MidDraft;
                }
            }

            // Must run after both events have been copied in, because the Mean row below reads
            // EospMean and FaopMean.
            temp.CalculateMeans();
            // A fresh collection replaces the one cleared above, so a view bound to the property
            // gets a new instance.
            DraftDetails = new SpecialisedObservableCollection<DraftDetailViewModel>(NavigationContext);
            if (temp != null)
            {
                DraftDetails.Add(new DraftDetailViewModel() { Type = "Fore (m)", EOSP = temp.EospFore, FAOP = temp.FaopFore });
                DraftDetails.Add(new DraftDetailViewModel() { Type = "Mid (m)", EOSP = temp.EospMid, FAOP = temp.FaopMid });
                DraftDetails.Add(new DraftDetailViewModel() { Type = "Aft (m)", EOSP = temp.EospAft, FAOP = temp.FaopAft });
                DraftDetails.Add(new DraftDetailViewModel() { Type = "Mean (m)", EOSP = temp.EospMean, FAOP = temp.FaopMean });
            }
        }

        /// <summary>
        /// Sorts ROB rows into the fuel, lube oil, fresh water and waste tank lists by matching
        /// RobTypeId against each enum's key values. The four collections are created anew first,
        /// so an empty or null list results in four empty collections.
        /// </summary>
        private void InitialiseRobDetails(List<PortRobSummary> robDetails)
        {
            FuelRobTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext);
            FreshWaterTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext);
            LubeOilTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext);
            WasteRobTanks = new SpecialisedObservableCollection<SeaPassageHeaderStatistic>(NavigationContext);
            if (robDetails != null && robDetails.Any())
            {
                // LNG is left out of the fuel keys, so LNG rows never become fuel tank tiles.
                var fuelRobType = Enum.GetValues(typeof(FuelType))
                                      .Cast<FuelType>()
                                      .Where(x => x != FuelType.LNG)
                                      .Select(obj => EnumsHelper.GetKeyValue(obj)).ToList();

                var lubeOilRobType = Enum.GetValues(typeof(LubOilType))
                                         .Cast<LubOilType>()
                                         .Select(obj => EnumsHelper.GetKeyValue(obj)).ToList();

                var freshWaterRobType = Enum.GetValues(typeof(FreshWaterType))
                                            .Cast<FreshWaterType>()
                                            .Select(obj => EnumsHelper.GetKeyValue(obj)).ToList();

                var wasteRobType = Enum.GetValues(typeof(WasteType))
                                       .Cast<WasteType>()
                                       .Select(obj => EnumsHelper.GetKeyValue(obj)).ToList();

                // Rows that are null or have a blank RobTypeId are skipped. Categories are tested
                // in the order fuel, lube oil, fresh water, waste, and a row goes only to the
                // first one it matches. A row whose id matches no category is dropped.
                foreach (var rob in robDetails.Where(x => x != null && !string.IsNullOrWhiteSpace(x.RobTypeId)))
                {
                    if (fuelRobType.Contains(rob.RobTypeId))
                    {
                        FuelRobTanks.Add(GetFuelRobTankDetail(rob));
                    }
                    else if (lubeOilRobType.Contains(rob.RobTypeId))
                    {
                        LubeOilTanks.Add(GetLubeOilRobTankDetail(rob));
                    }
                    else if (freshWaterRobType.Contains(rob.RobTypeId))
                    {
                        FreshWaterTanks.Add(GetFreshWaterRobTankDetail(rob));
                    }
                    else if (wasteRobType.Contains(rob.RobTypeId))
                    {
                        WasteRobTanks.Add(GetWasteRobTankDetail(rob));
                    }
                }
            }
        }

        /// <summary>
        /// Returns rob as a percentage of capacity. For example, rob 250 with capacity 1000 gives
        /// 25. A null or zero capacity gives 0 instead of dividing by zero.
        /// </summary>
        private decimal CalculatePercent(decimal rob, decimal? capacity)
        {
            return (capacity != null && capacity != 0) ? ((rob / Convert.ToDecimal(capacity.Value)) * 100) : 0;
        }
        /// <summary>
        /// The fuel tile takes its title from the row's Description. A missing LatestRob counts as
        /// 0, and because SetRobDetailsToNullIfZero has already run, a zero reading arrives here as
        /// null.
        /// </summary>
        private SeaPassageHeaderStatistic GetFuelRobTankDetail(PortRobSummary robDetails)
        {
            return new SeaPassageHeaderStatistic()
            {
                Title = GetNewLineDescription(robDetails.Description),
                FirstCount = robDetails.LatestRob.GetValueOrDefault(),
                FirstPercentage = robDetails.Capacity == null ? 0 : CalculatePercent(robDetails.LatestRob.GetValueOrDefault(), robDetails.Capacity)
            };
        }

        /// <summary>
        /// The title comes from matching the fresh water key. A key with no label here gives a null
        /// Title, although the tile is still added.
        /// </summary>
        private SeaPassageHeaderStatistic GetFreshWaterRobTankDetail(PortRobSummary robDetails)
        {
            return new SeaPassageHeaderStatistic()
            {
                Title = EnumsHelper.GetKeyValue<FreshWaterType>(FreshWaterType.DOMESTIC).Equals(robDetails.RobTypeId) ? "Domestic\n(m3)":
                        EnumsHelper.GetKeyValue<FreshWaterType>(FreshWaterType.TECHNICAL).Equals(robDetails.RobTypeId) ? "Technical\n(m3)":
                        null,
                FirstCount = robDetails.LatestRob.GetValueOrDefault(),
                FirstPercentage = robDetails.Capacity == null ? 0 : CalculatePercent(robDetails.LatestRob.GetValueOrDefault(), robDetails.Capacity)
            };
        }

        /// <summary>
        /// Lube oil titles follow the same pattern across four keys. An unmatched key gives a null
        /// Title.
        /// </summary>
        private SeaPassageHeaderStatistic GetLubeOilRobTankDetail(PortRobSummary robDetails)
        {
            return new SeaPassageHeaderStatistic()
            {
                Title = EnumsHelper.GetKeyValue<LubOilType>(LubOilType.CLO).Equals(robDetails.RobTypeId) ? "CLO\n(m3)" :
                        EnumsHelper.GetKeyValue<LubOilType>(LubOilType.CRANK_CASE).Equals(robDetails.RobTypeId) ? "Crank\nCase\n(m3)" :
                        EnumsHelper.GetKeyValue<LubOilType>(LubOilType.AUX).Equals(robDetails.RobTypeId) ? "Aux\n(m3)" :
                        EnumsHelper.GetKeyValue<LubOilType>(LubOilType.GENERAL).Equals(robDetails.RobTypeId) ? "General\n(m3)" :
                        null,
                FirstCount = robDetails.LatestRob.GetValueOrDefault(),
                FirstPercentage = robDetails.Capacity == null ? 0 : CalculatePercent(robDetails.LatestRob.GetValueOrDefault(), robDetails.Capacity)
            };
        }

        /// <summary>
        /// Waste titles are matched against four keys. Sewage is shown only as "Sewage\n(m3)".
        /// </summary>
        private SeaPassageHeaderStatistic GetWasteRobTankDetail(PortRobSummary robDetails)
        {
            return new SeaPassageHeaderStatistic()
            {
                Title = EnumsHelper.GetKeyValue<WasteType>(WasteType.SLUDGE).Equals(robDetails.RobTypeId) ? "Sludge\n(m3)" :
                        EnumsHelper.GetKeyValue<WasteType>(WasteType.BILGE).Equals(robDetails.RobTypeId) ? "Bilge\n(m3)" :
                        EnumsHelper.GetKeyValue<WasteType>(WasteType.SLOPS).Equals(robDetails.RobTypeId) ? "Slops\n(m3)" :
                        EnumsHelper.GetKeyValue<WasteType>(WasteType.SEWAGE).Equals(robDetails.RobTypeId) ? "Sewage\n(m3)" :
                        null,
                FirstCount = robDetails.LatestRob.GetValueOrDefault(),
                FirstPercentage = robDetails.Capacity == null ? 0 : CalculatePercent(robDetails.LatestRob.GetValueOrDefault(), robDetails.Capacity)
            };
        }

        /// <summary>
        /// Puts each word on its own line for the tile header. For example, "HFO (mt)" becomes
        /// "HFO\n(mt)".
        /// </summary>
        private string GetNewLineDescription(string desc)
        {
            return desc.Replace(" ", "\n");
        }

        /// <summary>
        /// Starts the export without awaiting it, so the command returns right away.
        /// </summary>
        private void Print()
        {
            var r = PrintAsync();
        }

        /// <summary>
        /// Fetches the ROB summary report definition, fills in the vessel and position parameters
        /// from the last refresh, and exports it as a PDF. A null definition shows an error alert
        /// and nothing is exported.
        /// </summary>
        private async Task PrintAsync()
        {
            ReleaseCurrentCancelationToken();
            // The token is taken from the base class after releasing the current one, the same
            // sequence RefreshAsync uses with its own getter.
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.ROB_SUMMARY_PDF), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Matching uses Contains, so any parameter name that includes "@sVES_ID" or
                    // "@PosId" gets the value. A name may match neither, in which case it keeps
                    // whatever the report definition already holds.
                    foreach (ReportParameter param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@sVES_ID"))
                        {
                            param.ValueToSet = new List<object> { _vesselId };
                        }
                        if (param.ParameterName.Contains("@PosId"))
                        {
                            param.ValueToSet = new List<object> { _posId };
                        }
                    }
                    // The progress indicator must exist before the export call, because it is
                    // passed in by reference to the instance held at that moment.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // The indicator is released here even if ProgressComplete never fired, so no
                // subscription outlives the print.
                CleanupProgess();
            }
        }
        /// <summary>
        /// Unhooks the handler before dropping the indicator. Calling it again when Progress is
        /// already null does nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        /// <summary>
        /// Uses the same tokens and handlers as the constructor to unregister the messages.
        /// Collections are cleaned and nulled through their fields, which bypasses Set and raises
        /// no property change notifications. base.Cleanup runs last, after this class has released
        /// its own state.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Unregister<string>(this, "PortCallBunkerDetailCreatedOrUpdated", OnPortCallBunkerDetailCreatedOrUpdated);

            if (_robDetails != null)
            {
                _robDetails.Cleanup();
                _robDetails = null;
            }
            if (_draftDetials != null)
            {
                _draftDetials.Cleanup();
                _draftDetials = null;
            }
            if (_fuelRobTanks != null)
            {
                _fuelRobTanks.Cleanup();
                _fuelRobTanks = null;
            }

            if (_lubeOilTanks != null)
            {
                _lubeOilTanks.Cleanup();
                _lubeOilTanks = null;
            }
            if (_wasteRobTanks != null)
            {
                _wasteRobTanks.Cleanup();
                _wasteRobTanks = null;
            }
            if (_freshWaterTanks != null)
            {
                _freshWaterTanks.Cleanup();
                _freshWaterTanks = null;
            }

            // Only the cached command is dropped. PrintCommand creates a new one if it is accessed
            // again.
            _printCommand = null;
            CleanupProgess();
            base.Cleanup();
        }
    }
}
