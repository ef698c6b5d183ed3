/*
 * Drives the container (reefer) step of a CII fuel-correction wizard, reading and writing a
 * fuel-correction view model that the constructor receives. The constructor makes sure an
 * attribute detail exists for the container correction and hooks the consumption calculation into
 * it. It then starts an unawaited load of fuel types, device lookups and vessel reefer capacity,
 * and registers validation rules. Property setters copy each selection straight into the shared
 * attribute detail, so the shared object always holds the current choices. Validate gathers every
 * rule failure and warns about each one, and GoNext then writes coordinates and the single
 * attribute detail back onto the entity.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIIContainerDetailsWizardViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Kept from the constructor and released in Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Fuel tank entries from the caller. They supply the fuel type choices and the upper limit
        /// checked in Validate for sea passages.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;

        /// <summary>
        /// Received from the caller and changed in place by the setters and calculations here, so
        /// anyone else holding the same instance sees those changes.
        /// </summary>
        private PosFuelCorrectionDetailViewModel _sharedData;
        private List<PortEventAttributeDetail> _fuelTypeListList;
        private PortEventAttributeDetail _selectedFuelType;
        private PosAttributeLookupDetail _selectedContainerConsumptionType;
        private List<PosAttributeLookupDetail> _measuringDeviceTypeList;
        private List<PosAttributeLookupDetail> _containerConsumptionTypeList;

        private PosAttributeLookupDetail _selectedMeasuringDeviceType;
        private List<string> _latitudeDirectionList;
        private List<string> _longitudeDirectionList;

        private GuidanceDocumentDetailViewModel _guidanceDocumentDetail;

        private RelayCommand _navigateVesselCommand;
        private RelayCommand _navigateConsumptionGuidelinesCommand;

        #endregion

        #region Properties

        public PosFuelCorrectionDetailViewModel SharedData
        {
            get
            {
                return _sharedData;
            }
            set
            {
                _ = Set(() => SharedData, ref _sharedData, value);
            }
        }

        public List<PortEventAttributeDetail> FuelTypeList
        {
            get
            {
                return _fuelTypeListList;
            }
            set
            {
                _ = Set(() => FuelTypeList, ref _fuelTypeListList, value);
            }
        }

        public PortEventAttributeDetail SelectedFuelType
        {
            get
            {
                return _selectedFuelType;
            }
            set
            {
                // Set returns true only when the value really changes, so picking the same item
                // again does not rewrite the shared fuel type fields.
                if (Set(() => SelectedFuelType, ref _selectedFuelType, value))
                {
                    _sharedData.AttributeDetail.FuelType = value.FuelTypeName;
                    _sharedData.AttributeDetail.PlkIdFuelType = value.RobTypeId;
                }
            }
        }

        public PosAttributeLookupDetail SelectedContainerConsumptionType
        {
            get
            {
                return _selectedContainerConsumptionType;
            }
            set
            {
                // Only a real change recomputes the consumption type and identifiers; a null
                // selection clears all three shared fields.
                if (Set(() => SelectedContainerConsumptionType, ref _selectedContainerConsumptionType, value))
                {
                    // Param1 holds a JSON object text, parsed into a dictionary; a null or blank
                    // Param1 leaves the dictionary null.
                    var param1 = SelectedContainerConsumptionType == null || string.IsNullOrWhiteSpace(SelectedContainerConsumptionType.Param1) ? null
                                : JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(SelectedContainerConsumptionType.Param1));

                    // The ConsumptionType key decides which branch CalculateConsumption and
                    // Validate take; when the key is absent the type becomes null and no
                    // calculation branch matches.
                    _sharedData.AttributeDetail.ConsumptionType = param1 != null && param1.ContainsKey("ConsumptionType") ? Convert.ToString(param1["ConsumptionType"]) : null;

                    _sharedData.AttributeDetail.PlkIdContainerConsumptionType = SelectedContainerConsumptionType != null ? SelectedContainerConsumptionType.PlkId : null;
                    _sharedData.AttributeDetail.ContainerConsumptionTypeName = SelectedContainerConsumptionType != null ? SelectedContainerConsumptionType.Name : null;
                }
            }
        }

        public List<PosAttributeLookupDetail> MeasuringDeviceTypeList
        {
            get
            {
                return _measuringDeviceTypeList;
            }
            set
            {
                _ = Set(() => MeasuringDeviceTypeList, ref _measuringDeviceTypeList, value);
            }
        }

        public List<PosAttributeLookupDetail> ContainerConsumptionTypeList
        {
            get
            {
                return _containerConsumptionTypeList;
            }
            set
            {
                _ = Set(() => ContainerConsumptionTypeList, ref _containerConsumptionTypeList, value);
            }
        }

        public PosAttributeLookupDetail SelectedMeasuringDeviceType
        {
            get
            {
                return _selectedMeasuringDeviceType;
            }
            set
            {
                // Null-conditional access lets a null selection clear the device name and unit id;
                // CalculateConsumption sets it to null for calculated types.
                if (Set(() => SelectedMeasuringDeviceType, ref _selectedMeasuringDeviceType, value))
                {
                    _sharedData.MeasuringDeviceName = value?.Description;
                    _sharedData.AttributeDetail.PlkUnitId = value?.PlkId;
                }
            }
        }

        public List<string> LatitudeDirectionList
        {
            get
            {
                return _latitudeDirectionList;
            }
            set
            {
                _ = Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value);
            }
        }

        public List<string> LongitudeDirectionList
        {
            get
            {
                return _longitudeDirectionList;
            }
            set
            {
                _ = Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value);
            }
        }

        /// <summary>
        /// Picks the formula text shown to the user: sea-passage reefer formula when the container
        /// count box is checked at sea, port/location formula when it is checked elsewhere,
        /// otherwise the meter-reading formula. CalculateConsumption raises a change for it after
        /// each recalculation.
        /// </summary>
        public string CalculationInfo
        {
            get
            {
                return SharedData.Parameter.IsFromSeaPassage && SharedData.AttributeDetail.ContainerCountChecked.HasValue && SharedData.AttributeDetail.ContainerCountChecked.Value ?
            $"(Default Reefer Consumption (2.75) * 24 * SFOC * (Reefer day at sea)) / 1000000\n\nReefer days at sea = No of containers * Days at sea (time difference between {SharedData.StartDateString} and {SharedData.EndDateString})"
                : SharedData.AttributeDetail.ContainerCountChecked.HasValue && SharedData.AttributeDetail.ContainerCountChecked.Value ?
            $"(Default Reefer Consumption (2.75) * 24 * SFOC * (Reefer days at Port/Location/2)) / 1000000\n\nReefer days at Port/Location = (No of container at arrival + no of container at departure)/2 * Days at Port/Location (time difference {SharedData.StartDateString} and {SharedData.EndDateString})"
                : @"((End Reading - Start reading) * SFOC ) /1000000";
            }
        }

        public GuidanceDocumentDetailViewModel GuidanceDocumentDetail
        {
            get
            {
                return _guidanceDocumentDetail;
            }
            set
            {
                _ = Set(() => GuidanceDocumentDetail, ref _guidanceDocumentDetail, value);
            }
        }

        /// <summary>
        /// Vessel
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Created on first access and cached, so every binding gets the same command
                // instance.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        public RelayCommand NavigateConsumptionGuidelinesCommand
        {
            get
            {
                // Lazily created and cached like the vessel command.
                return _navigateConsumptionGuidelinesCommand ?? (_navigateConsumptionGuidelinesCommand = new RelayCommand(NavigateToGuidanceDocument));
            }
        }

        #endregion

        #region Constructor

        public CIIContainerDetailsWizardViewModel(INavigationContext navigationContext,
                                             Action raiseCommandChanges,
                                             PosFuelCorrectionDetailViewModel sharedData,
                                             List<PortEventAttributeDetail> tankList)
       : base(navigationContext)
        {
            LatitudeDirectionList = new List<string> { "N", "S" };
            LongitudeDirectionList = new List<string> { "E", "W" };
            _raiseCommandChanges = raiseCommandChanges;
            _sharedData = sharedData;

            // SetAttributeDetail is only attempted with shared data present; the lines after it
            // still read SharedData.AttributeDetail, so they rely on that detail being non-null
            // once this runs.
            if (sharedData != null)
            {
                SetAttributeDetail();
            }

            // Lets the attribute detail call back into CalculateConsumption when its inputs
            // change, keeping the numeric value in step with readings and container counts.
            SharedData.AttributeDetail.CalculationAction = CalculateConsumption;

            _tankList = tankList;

            // Started without awaiting so the constructor returns at once; lookups and selections
            // appear later when the loads finish.
            _ = InitialiseLookup();

            // Registered after the lookups have started; the validation lambdas read the
            // selections at the time Validate runs.
            CreateValidation();
        }

        #endregion

        #region Methods

        public bool CanGoNext()
        {
            // Next is enabled only once an attribute detail exists.
            return SharedData.AttributeDetail != null;
        }

        public void GoNext()
        {
            // Nothing is written back unless every validation passes.
            if (Validate())
            {


                #region Common Information

                if (SharedData != null && SharedData.Entity != null)
                {
                    // Each position string is built from the entity's two coordinate parts joined
                    // with + and followed by an apostrophe and the hemisphere indicator.
                    SharedData.StartLatitude = $"{SharedData.Entity.StartLat1 + SharedData.Entity.StartLat2}'{SharedData.Entity.StartLatIndicator}";
                    SharedData.StartLongitude = $"{SharedData.Entity.StartLong1 + SharedData.Entity.StartLong2}'{SharedData.Entity.StartLongIndicator}";
                    SharedData.EndLatitude = $"{SharedData.Entity.EndtLat1 + SharedData.Entity.EndLat2}'{SharedData.Entity.EndLatIndicator}";
                    SharedData.EndLongitude = $"{SharedData.Entity.EndtLong1 + SharedData.Entity.EndLong2}'{SharedData.Entity.EndLongIndicator}";

                    // The entity ends up holding exactly one attribute detail, the current one,
                    // replacing any saved earlier.
                    if (SharedData.Entity.AttributeDetails.Any())
                    {
                        SharedData.Entity.AttributeDetails.Clear();
                    }

                    SharedData.Entity.AttributeDetails.Add(SharedData.AttributeDetail.Entity);
                }

                #endregion              
            }
        }

        public override bool Validate()
        {
            // Each check is evaluated on its own and combined only at the end, so the user sees a
            // warning for every failing rule rather than just the first.
            bool Valid = true;
            bool baseValidate = base.Validate();
            // The attribute detail and shared data validate their own registered rules, including
            // those added by CreateValidation.
            bool tankValidate = SharedData.AttributeDetail.Validate();
            bool sharedDataValidate = SharedData.Validate();

            // A measured consumption type needs a measuring device; calculated types clear the
            // device in CalculateConsumption, so this rule only applies to measured.
            if (SharedData != null && SharedData.AttributeDetail != null && !string.IsNullOrWhiteSpace(SharedData.AttributeDetail.ConsumptionType) &&
                SharedData.AttributeDetail.ConsumptionType == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting.Enumeration.ConsumptionType.Measured) &&
                SelectedMeasuringDeviceType == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Measuring Device cannot be blank.");
                baseValidate = false;
            }

            // The remark is required and is reported to the user as the Statement field.
            if (SharedData != null && string.IsNullOrWhiteSpace(SharedData.Remark))
            {
                baseValidate = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("{0} cannot be blank.", "Statement"));
            }

            // Applies only at sea before end of sea passage and only when a tank entry shares the
            // selected fuel's RobTypeId.
            if (SharedData != null && SharedData.Parameter != null && SharedData.Parameter.IsFromSeaPassage &&
                !SharedData.IsSeaPassageEOSP && SelectedFuelType != null && !string.IsNullOrWhiteSpace(SelectedFuelType.RobTypeId) &&
                _tankList != null && _tankList.Any(x => x.RobTypeId == SelectedFuelType.RobTypeId))
            {
                var tankDetail = _tankList.FirstOrDefault(x => x.RobTypeId == SelectedFuelType.RobTypeId);

                // Example: tank value 12.5 and corrected value 13 gives a warning and fails
                // validation; 12.5 or less passes.
                if (tankDetail != null && SharedData != null && SharedData.AttributeDetail != null && SharedData.AttributeDetail.NumericValue > tankDetail.Value)
                {
                    Valid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Consumption for {0} cannot be greater than actual consumption value {1}.", SelectedFuelType.FuelTypeName, tankDetail.Value));
                }
            }

            return baseValidate && tankValidate && sharedDataValidate && Valid;
        }

        private void SetAttributeDetail()
        {
            // Only the container correction parent code gets an attribute detail built here; any
            // other parent code leaves AttributeDetail unchanged.
            if (SharedData.Entity.PlkIdFuelCorrectionParent.Equals("GLAS00000354"))
            {
                if (SharedData.Entity.AttributeDetails != null && SharedData.Entity.AttributeDetails.Any())
                {
                    // Reuses the first saved attribute detail when the entity has any, so
                    // reopening the wizard edits the existing values.
                    SharedData.AttributeDetail = new PosFuelCorrectionAttributeDetailViewModel(SharedData.Entity.AttributeDetails.FirstOrDefault(), NavigationContext, false);
                }
                else
                {
                    SharedData.AttributeDetail = new EvraTo.Framework.Common.Module.ViewModel.Voyage.PosFuelCorrectionAttributeDetailViewModel(NavigationContext);
                }
            }
        }

        private void CreateValidation()
        {
            // Both dropdowns are required; an empty string means the rule passes.
            AddPropertyValidation(() => SelectedFuelType, () => SelectedFuelType == null ? string.Format("{0} cannot be blank.", "Fuel Type") : string.Empty);
            AddPropertyValidation(() => SelectedContainerConsumptionType, () => SelectedContainerConsumptionType == null ? string.Format("{0} cannot be blank.", "Type") : string.Empty);
            // Shared rules are cleared first so constructing this step again does not stack
            // duplicate container rules.
            if (SharedData.ValidationRules.Any())
            {
                SharedData.ValidationRules.Clear();
            }

            SharedData.CreateContainerValidation();
        }

        /// <summary>
        /// Loads the vessel's cargo holds and derives reefer and non-reefer capacity for the
        /// attribute detail.
        /// </summary>
        private async Task GetContainerReeferCapacity(CancellationToken token)
        {
            // The busy counter is always decremented in finally, even if the call is cancelled.
            AddIsBusy();

            List<VesselCargoContainerHoldsAndCapacityDimension> _cargoDetails = null;

            try
            {
                // Without a vessel id no request is made and both capacities stay untouched.
                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesId))
                {
                    _cargoDetails = await VMService.DataService.VesselServiceCoreAPI.GetVesselCargoHoldByVesselId(SharedData.VesId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_cargoDetails != null && _cargoDetails.Any())
            {
                // Only rows without a Breadth value count toward capacity.
                _cargoDetails = _cargoDetails.Where(x => !x.Breadth.HasValue).ToList();

                // 8.4.1.1.2. Container without reefer capacity won't have values for reefer plug. will get N/A(just don’t have the value)
                if (_cargoDetails.Any() && SharedData != null && SharedData.AttributeDetail != null)
                {
                    // Reefer capacity is the plain sum of reefer plugs over the remaining rows.
                    SharedData.AttributeDetail.ReeferCountCapacity = _cargoDetails.Sum(x => x.ReeferPlugs);

                    // Non Reefer Capacity
                    foreach (VesselCargoContainerHoldsAndCapacityDimension dimension in _cargoDetails)
                    {
                        // Each row adds its 20, 40 and 45 counts to the running total, with nulls
                        // read as 0, and the total starts from whatever NonReeferCapacity already
                        // held. Example from null: rows 100/50/null and 30/10/null give 190.
                        SharedData.AttributeDetail.NonReeferCapacity = (dimension.Contain20 ?? 0) + (dimension.Contain40 ?? 0) + (dimension.Contain45 ?? 0) + (SharedData.AttributeDetail.NonReeferCapacity ?? 0);
                    }
                }
            }
        }

        private async Task InitialiseLookup()
        {
            // One token is shared by both loads so they are cancelled together.
            var token = GetCurrentCancellationToken();

            // Fuel types come from the tank list already in memory, so they are set up before the
            // remote loads start.
            GetPortCallFuelCosumptionDetailsAsync();

            // The lookup list and reefer capacity loads run in parallel; the lines below wait for
            // both.
            await Task.WhenAll(new[] { GetLookupList(token), GetContainerReeferCapacity(token) });

            // The attribute type is stamped as containers only after the loads finish.
            SharedData.AttributeDetail.PlkIdFuelCorrectionTypeAttribute = EnumsHelper.GetKeyValue(FuelCorrectionAttributeType.CONTAINERS);

            if (SharedData != null && SharedData.AttributeDetail != null)
            {
                // Called after the loaded values and restored selections have been pushed into the
                // attribute detail.
                SharedData.AttributeDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Vessel
        /// </summary>
        private void NavigateVessel()
        {
            // Nothing happens when the shared data has no vessel id.
            if (!string.IsNullOrWhiteSpace(SharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }

        /// <summary>
        /// Fetches both device lookup groups in one call, then fills the two dropdown lists and
        /// restores any saved selections.
        /// </summary>
        private async Task GetLookupList(CancellationToken token)
        {
            AddIsBusy();

            List<PosAttributeLookupDetail> _attributeTypes = null;

            try
            {
                _attributeTypes = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(new List<string> { PosAttributeLookupCode.CONSMEASDEVICETYP.ToString(), PosAttributeLookupCode.CONSCALCDEVICETYP.ToString() }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // CONSMEASDEVICETYP
            if (_attributeTypes != null && _attributeTypes.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.CONSMEASDEVICETYP)))
            {
                // Measuring devices are the entries whose lookup code matches the measuring device
                // group.
                MeasuringDeviceTypeList = new List<PosAttributeLookupDetail>(_attributeTypes.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.CONSMEASDEVICETYP)).ToList());
            }

            // CONSCALCDEVICETYP
            if (_attributeTypes != null && _attributeTypes.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.CONSCALCDEVICETYP)))
            {
                // Calculation types are further limited by a plain text search in Param1 for an
                // applicability flag, sea or port depending on the passage. The search needs that
                // exact spacing around the colon, and a differently spaced value does not match.
                ContainerConsumptionTypeList = new List<PosAttributeLookupDetail>(_attributeTypes.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.CONSCALCDEVICETYP) &&
                    (SharedData.Parameter.IsFromSeaPassage && x.Param1.Contains("\"ApplicableForSea\" : \"true\"") ||
                     !SharedData.Parameter.IsFromSeaPassage && x.Param1.Contains("\"ApplicableForPort\" : \"true\""))).ToList());
            }

            // Saved identifiers are matched back to list entries; if no entry has the saved id,
            // the selection becomes null and the setter clears the matching shared fields.
            if (_sharedData.AttributeDetail.PlkUnitId != null)
            {
                SelectedMeasuringDeviceType = MeasuringDeviceTypeList.FirstOrDefault(x => x.PlkId == _sharedData.AttributeDetail.PlkUnitId);
            }
            if (_sharedData.AttributeDetail.PlkIdContainerConsumptionType != null)
            {
                // Restoring this selection goes through the setter, which sets ConsumptionType
                // from Param1 again.
                SelectedContainerConsumptionType = ContainerConsumptionTypeList.FirstOrDefault(x => x.PlkId == _sharedData.AttributeDetail.PlkIdContainerConsumptionType);
            }
        }

        /// <summary>
        /// Builds the fuel type list from the tank entries, one per RobTypeId, and restores a saved
        /// fuel choice.
        /// </summary>
        private void GetPortCallFuelCosumptionDetailsAsync()
        {
            if (_tankList != null && _tankList.Any())
            {
                // GroupBy keeps the first tank entry for each RobTypeId, so several tanks of the
                // same fuel show as one choice.
                FuelTypeList = new List<PortEventAttributeDetail>(_tankList.GroupBy(x => x.RobTypeId).Select(y => y.First()));

                foreach (var item in FuelTypeList)
                {
                    // Strips the "(mt)" unit marker from each display name.
                    item.FuelTypeName = item.FuelTypeName.Replace("(mt)", "");
                }

                // Restoring through the setter also writes the fuel type name and id back to the
                // attribute detail.
                if (SharedData?.AttributeDetail?.PlkIdFuelType != null)
                    SelectedFuelType = FuelTypeList.FirstOrDefault(x => x.RobTypeId == SharedData.AttributeDetail.PlkIdFuelType);
            }
        }

        /// <summary>
        /// Recomputes the numeric consumption from the chosen consumption type. The constant 66 is
        /// the 2.75 default reefer consumption times 24 shown in CalculationInfo, and results are
        /// divided by one million.
        /// </summary>
        private void CalculateConsumption()
        {
            int factor = 1000000;
            // SFOC falls back to 200 when there are no calculation factors or no SFOC value.
            double SFOC = (double)(SharedData?.CIICalculationFactors?.SFOCValue ?? 200);

            if (SharedData != null && SharedData.AttributeDetail != null)
            {
                // Sea passage with a calculated type: reefer days are arrival containers times
                // days between start and end. Example: 10 containers over 2 days with SFOC 200
                // gives 66 * 200 * 20 / 1000000 = 0.264.
                if (SharedData.Parameter.IsFromSeaPassage &&
                !string.IsNullOrWhiteSpace(SharedData.AttributeDetail.ConsumptionType) &&
                SharedData.AttributeDetail.ConsumptionType == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting.Enumeration.ConsumptionType.Calculated))
                {
                    // A missing start or end date makes the span 0, so the result is 0.
                    var timeSpan = !_sharedData.StartDate.HasValue || !_sharedData.EndDate.HasValue ? 0 : (_sharedData.EndDate.Value - _sharedData.StartDate.Value).TotalDays;
                    double? reeferDays = _sharedData.AttributeDetail.ArrivalContainerCount == null ? 0 : (double)_sharedData.AttributeDetail.ArrivalContainerCount * timeSpan;
                    SharedData.AttributeDetail.NumericValue = (decimal)(66 * SFOC * reeferDays) / factor;
                    // Calculated values need no measuring device, so the selection is cleared
                    // along with its shared fields.
                    SelectedMeasuringDeviceType = null;
                }
                else if (!string.IsNullOrWhiteSpace(SharedData.AttributeDetail.ConsumptionType) &&
                    SharedData.AttributeDetail.ConsumptionType == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting.Enumeration.ConsumptionType.Calculated))
                {
                    var timeSpan = !_sharedData.StartDate.HasValue || !_sharedData.EndDate.HasValue ? 0 : (_sharedData.EndDate.Value - _sharedData.StartDate.Value).TotalDays;
                    // At port or location, reefer days use the average of arrival and departure
                    // counts, and either count missing gives 0. Example: 10 and 20 containers over
                    // 2 days gives 30 reefer days.
                    double? reeferDays = _sharedData.AttributeDetail.ArrivalContainerCount == null || _sharedData.AttributeDetail.DepartureContainerCount == null ? 0 : ((_sharedData.AttributeDetail.ArrivalContainerCount + _sharedData.AttributeDetail.DepartureContainerCount) / 2) * timeSpan;
                    SharedData.AttributeDetail.NumericValue = (decimal)(66 * SFOC * reeferDays) / factor;
                    SelectedMeasuringDeviceType = null;
                }
                else if (!string.IsNullOrWhiteSpace(SharedData.AttributeDetail.ConsumptionType) &&
                    SharedData.AttributeDetail.ConsumptionType == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting.Enumeration.ConsumptionType.Measured))
                {
                    // Measured type: (end reading minus start reading) times SFOC over one
                    // million, and a missing reading gives 0. Example: 1500 and 1000 with SFOC 200
                    // gives 0.1.
                    _sharedData.AttributeDetail.NumericValue = (_sharedData.AttributeDetail.FcaStartReading == null || _sharedData.AttributeDetail.FcaEndReading == null ? 0 : (decimal)(_sharedData.AttributeDetail.FcaEndReading - _sharedData.AttributeDetail.FcaStartReading) * (decimal)SFOC) / factor;
                }

                // The formula text depends on the same shared flags, so it is refreshed after
                // every recalculation.
                RaisePropertyChanged(() => CalculationInfo);
            }
        }

        public override void Cleanup()
        {
            // Drops references held by this step so they can be released; only the guidance
            // document is asked to clean up its own state.
            _raiseCommandChanges = null;

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            if (_selectedMeasuringDeviceType != null)
            {
                _selectedMeasuringDeviceType = null;
            }

            if (_measuringDeviceTypeList != null)
            {
                _measuringDeviceTypeList = null;
            }

            if (_selectedFuelType != null)
            {
                _selectedFuelType = null;
            }

            if (_fuelTypeListList != null)
            {
                _fuelTypeListList = null;
            }

            if (_guidanceDocumentDetail != null)
            {
                _guidanceDocumentDetail.Cleanup();
                _guidanceDocumentDetail = null;
            }

            base.Cleanup();
        }

        private void NavigateToGuidanceDocument()
        {
            // The guidance view model is created only on first use and reused after that; Cleanup
            // disposes it.
            if (GuidanceDocumentDetail == null)
            {
                GuidanceDocumentDetail = new GuidanceDocumentDetailViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.CII,
                        Category = DocumentCategory.GUIDELINES,
                        SourceId = EnumsHelper.GetKeyValue(DocumentCategoryType.DOC_CAT_DAATT),
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.DOC_CAT_DAATT),
                        EtxId = "GLAS00000129",
                    }, null);
            }
        }

        #endregion
    }
}
