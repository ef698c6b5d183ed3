/*
 * Builds the previous-report context for an imported sea-passage report, and maps raw readings
 * from imported XML onto lookup identifiers. GetPreviousDetails and GetPrevRunHoursDetails read
 * the preceding ExternalSeapassageDataViewModel through its FAOP or NOON wrapper, chosen by its
 * ReportType. They combine it with the vessel tank capacities and setup data held in fields. The
 * On... methods match angles, wave heights, wind force, swell length and UTC offsets against
 * lookup lists held in fields. They return null when the input is missing or nothing matches, and
 * the lists they use must be loaded before they are called.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Private Method

        /// <summary>
        /// Returns a VoyageReportPrevFaopDetail for a FAOP report and PreviousSeaPassageDetails for
        /// a Noon or SOSP report. It returns null for null data, a null ReportType or any other
        /// type. Both branches dereference _tankCapacity without a null check, so it must be set
        /// before this is called.
        /// </summary>
        private object GetPreviousDetails(ExternalSeapassageDataViewModel data, ExternalSeapassageDataViewModel prevData)
        {
            if (data != null && data.ReportType != null && data.ReportType == SeaPassageActivityType.Faop)
            {
                // Here bilge, sludge and slop capacities fall back to 0 when unset, while the
                // Noon/SOSP branch passes them through as nullable. MCR is converted to decimal
                // only when present, so a missing setup value stays null.
                return new VoyageReportPrevFaopDetail
                {
                    AuxLuboilCapacity = _tankCapacity.AuxLubeOil,
                    CrankLuboilCapacity = _tankCapacity.CrankCaseLubOil,
                    CLOLuboilCapacity = _tankCapacity.CloLubOil,
                    GeneralLuboilCapacity = _tankCapacity.GeneralLubOil,
                    FoCapacity = _tankCapacity.FoCapacity,
                    LsfoCapacity = _tankCapacity.LsFoCapacity,
                    DoCapacity = _tankCapacity.DoCapacity,
                    GoCapacity = _tankCapacity.GoCapacity,
                    LngCapacity = _tankCapacity.LngCapacity,
                    FWDomesticCapacity = _tankCapacity.FreshWaterDomesticCapacity,
                    FWTechnicalCapacity = _tankCapacity.FreshWaterTechnicalCapacity,
                    BilgeCapacity = _tankCapacity.Bilge ?? 0,
                    SludgeCapacity = _tankCapacity.Sludge ?? 0,
                    SlopCapacity = _tankCapacity.Slop ?? 0,
                    SewageCapacity = _tankCapacity.Sewage,
                    VesMinDrft = _setupDetailResponse?.VesMinDrft,
                    MCR = _setupDetailResponse?.Mcr == null ? (decimal?)null : Convert.ToDecimal(_setupDetailResponse?.Mcr),
                };
            }
            else if (data != null && data.ReportType != null &&
                     (data.ReportType == SeaPassageActivityType.Noon ||
                      data.ReportType == SeaPassageActivityType.Sosp))
            {
                // Each carried-over figure is null when there is no previous report. Otherwise it
                // comes from the FAOP position entity if the previous report was FAOP, and from
                // the NOON wrapper for any other type. After a FAOP, DistanceToGo is the whole
                // voyage distance and TotalTimeSailedD starts at 0. After a noon report,
                // TotalTimeSailedD adds that report's DisToGr to the total it had itself carried
                // forward, so it accumulates. For example, DisToGr 24 with a carried 48 gives 72,
                // and if either is null the sum is null.
                return new PreviousSeaPassageDetails
                {
                    VesMinDrft = _setupDetailResponse?.VesMinDrft,
                    ElectricalLoad = (int?)_setupDetailResponse?.NewElectricalLoad,
                    MCR = _setupDetailResponse?.Mcr == null ? (decimal?)null : Convert.ToDecimal(_setupDetailResponse?.Mcr),
                    TotalDistance = VoyageActivity.TotalDistance,
                    TotalRev = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.TotRev2 : prevData.NOON.Entity.NoonReportSlipAndPowerOutput.TotRev2,
                    DistanceToGo = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? VoyageActivity.TotalDistance : prevData.NOON.Entity.NoonReportNvaigation.DistGo,
                    TotalTimeSailedD = prevData == null ? null : prevData.ReportType != SeaPassageActivityType.Faop ? (prevData.NOON.Entity.NoonReportNvaigation.DisToGr +
                                          prevData.NOON.PreviousSeaPassageDetails.TotalTimeSailedD) : 0,
                    SpaDate = prevData == null ? (DateTime?)null : ((BaseWrapper<ExternalEvent>)prevData).Entity.EventDetails.LocalDate,
                    AuxLuboilCapacity = _tankCapacity.AuxLubeOil,
                    CrankLuboilCapacity = _tankCapacity.CrankCaseLubOil,
                    CLOLuboilCapacity = _tankCapacity.CloLubOil,
                    GeneralLuboilCapacity = _tankCapacity.GeneralLubOil,
                    FoCapacity = _tankCapacity.FoCapacity,
                    LsfoCapacity = _tankCapacity.LsFoCapacity,
                    DoCapacity = _tankCapacity.DoCapacity,
                    GoCapacity = _tankCapacity.GoCapacity,
                    LngCapacity = _tankCapacity.LngCapacity,
                    FWDomesticCapacity = _tankCapacity.FreshWaterDomesticCapacity,
                    FWTechnicalCapacity = _tankCapacity.FreshWaterTechnicalCapacity,
                    BilgeCapacity = _tankCapacity.Bilge,
                    SludgeCapacity = _tankCapacity.Sludge,
                    SlopCapacity = _tankCapacity.Slop,
                    SewageCapacity = _tankCapacity.Sewage,
                    AuxLubOilRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobAuxLubeOil : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob,
                    ClyLubeOilRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobClo : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob,
                    CrankCaseRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobCrankCase : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob,
                    GeneralLubOilRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.SpaGeneralLubeOilRob : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob,
                    BilgeRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobBilge : prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge,
                    SludgeRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobSludge : prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge,
                    SlopRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobSlops : prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops,
                    SewageRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobSewage : prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage,
                    FwRob = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobDomestic : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob,
                    FwTech = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobTechnical : prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob,
                    Fo = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobFo : prevData.NOON.Entity.FuelRob.FoRob,
                    Lsfo = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobLsfo : prevData.NOON.Entity.FuelRob.LsfoRob,
                    Do = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobDo : prevData.NOON.Entity.FuelRob.DoRob,
                    Go = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobGo : prevData.NOON.Entity.FuelRob.GoRob,
                    Lng = prevData == null ? null : prevData.ReportType == SeaPassageActivityType.Faop ? prevData.FAOP.Entity.PosSeaPassageEntity.RobLng : prevData.NOON.Entity.FuelRob.LngRob,
                };
            }
            // Reached for null data, a null ReportType, or a type other than FAOP, Noon and SOSP.
            return null;
        }
        /// <summary>
        /// Takes the running-hour list from the previous report's FAOP or NOON entity. It returns
        /// an empty list, not null, when there is no previous report, the type is null or the type
        /// is another kind, so callers can iterate without checking.
        /// </summary>
        private List<VoyageRunningHour> GetPrevRunHoursDetails(ExternalSeapassageDataViewModel prevData)
        {
            if (prevData != null && prevData.ReportType != null && prevData.ReportType == SeaPassageActivityType.Faop)
            {
                return prevData.FAOP.Entity.VoyageRunningHourList;
            }
            else if (prevData != null && prevData.ReportType != null && (prevData.ReportType == SeaPassageActivityType.Noon || prevData.ReportType == SeaPassageActivityType.Sosp))
            {
                return prevData.NOON.Entity.VoyageRunningHourList;
            }
            return new List<VoyageRunningHour>();
        }


        private decimal? OnGetTankCapacityForBallast()
        {
            return _tankCapacityForBallast;
        }

        /// <summary>
        /// A null reading is looked up as 0 degrees instead of returning null. Negative angles are
        /// shifted by GetPositiveAngleIfNot, and the match on PdrWindDirDeg is exact equality. So
        /// -90 looks for 270, and an angle with no exact entry, or a null or unloaded list, yields
        /// null.
        /// </summary>
        private string OnGetVesselDirectionIdentifierByDeg(int? value)
        {
            int waveDirection = value != null ? GetPositiveAngleIfNot(value.Value) : 0;
            return _vesselDirectionList != null && _vesselDirectionList.Any(obj => obj.PdrWindDirDeg == waveDirection)
                ? _vesselDirectionList.FirstOrDefault(obj => obj.PdrWindDirDeg == waveDirection).Id
                : null;
        }

        /// <summary>
        /// Adds a single 360 only to negative angles. For example, -90 becomes 270 and positive
        /// values pass through unchanged. Values below -360 stay negative, so -400 gives -40, and
        /// values of 360 or more are not reduced.
        /// </summary>
        private int GetPositiveAngleIfNot(int angle)
        {
            return angle < 0 ? 360 + angle : angle;
        }

        /// <summary>
        /// The height is converted to decimal and checked against inclusive MinValue..MaxValue
        /// ranges. Where ranges share a boundary the earlier entry in list order wins, so 1.0
        /// against ranges 0–1 and 1–2 picks the first. A null list or a null value gives null.
        /// </summary>
        private string OnGetWavesIdentifierByValue(double? value)
        {
            return _wavesList != null && value != null && _wavesList.Any(x => Convert.ToDecimal(value.Value) >= x.MinValue && Convert.ToDecimal(value.Value) <= x.MaxValue)
                ? _wavesList.FirstOrDefault(x => Convert.ToDecimal(value.Value) >= x.MinValue && Convert.ToDecimal(value.Value) <= x.MaxValue)
                    .Identifier
                : null;
        }


        /// <summary>
        /// Matches the scale value exactly. Unlike the other lookups, _windForceList is not
        /// null-checked here, so it must already be loaded.
        /// </summary>
        private string OnGetWindForceIdentifierByValue(int? value)
        {
            return value != null && _windForceList.Any(obj => obj.WindForceScale == value.Value)
                ? _windForceList.First(obj => obj.WindForceScale == value.Value).Id
                : null;
        }

        /// <summary>
        /// Returns the midpoint of the matching entry's MinSpeed and MaxSpeed, so min 8 and max 12
        /// give 10. A null value or no matching scale gives null. Like the lookup above, this needs
        /// _windForceList loaded.
        /// </summary>
        private float? OnGetWindSpeedByWindForceScale(int? value)
        {
            return value != null && _windForceList.Any(obj => obj.WindForceScale == value.Value)
                ? (_windForceList.First(obj => obj.WindForceScale == value.Value).MinSpeed + _windForceList.First(obj => obj.WindForceScale == value.Value).MaxSpeed) / 2
                : (float?)null;
        }

        /// <summary>
        /// Swell length is checked against inclusive SwlMinLength..SwlMaxLength ranges, and the
        /// first entry in list order wins on shared boundaries. A null list or a null length gives
        /// null.
        /// </summary>
        private string OnGetSwellLengthIdentifierByValue(double? swellLength)
        {
            return _swellLengthList != null && swellLength != null && _swellLengthList.Any(x => swellLength.Value >= x.SwlMinLength && swellLength.Value <= x.SwlMaxLength)
                ? _swellLengthList.FirstOrDefault(x => swellLength.Value >= x.SwlMinLength && swellLength.Value <= x.SwlMaxLength).Id
                : null;
        }

        /// <summary>
        /// Takes the text after the first '+', or failing that the first '-', so "UTC+05:30" yields
        /// "05:30". With neither sign the index is 0, and the text from the second character onward
        /// is used, so "530" yields "30". The result is matched by substring against each
        /// Description, and the first entry in list order that contains it is taken. Null, empty or
        /// whitespace input, or no match, returns null.
        /// </summary>
        private string OnGetUTCIdentifierByValue(string value)
        {
            string utc = "";
            string utcValue = null;
            if (!string.IsNullOrWhiteSpace(value))
            {
                var indexValue = value.Contains("+") ? value.IndexOf("+") : (value.Contains("-") ? value.IndexOf("-") : 0);
                utc = value.Substring(indexValue + 1, value.Length - indexValue - 1);
                if (_utcList != null && _utcList.Any(x => x.Description.Contains(utc)))
                {
                    utcValue = _utcList.FirstOrDefault(x => x.Description.Contains(utc))?.Identifier;
                    // The match ignores the sign, so a '-' is prepended when the input was
                    // negative and the found identifier lacks one. A '+' input keeps the
                    // identifier as stored.
                    if (value.Contains("-") && !utcValue.Contains("-"))
                    {
                        utcValue = "-" + utcValue;
                    }
                }
            }
            return utcValue;
        }
        #endregion
    }
}
