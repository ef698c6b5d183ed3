/*
 * Builds the "previous details" record that an imported report carries, using the report before it
 * (prevData) and the vessel's tank capacities, setup values and voyage totals held on the view
 * model. Which shape is built depends on data.ReportType and on the state of prevData. A Ballast
 * report whose predecessor was updated externally has its own existing PreviousSeaPassageDetails
 * overwritten in place. A Noon report gets a new VoyageReportPrevFaopDetail. Any other Ballast or
 * Laden report gets a new PreviousSeaPassageDetails. _tankCapacity, _setupDetailResponse and
 * VoyageActivity are only read, and the only object changed in place is
 * data.NOON.PreviousSeaPassageDetails.
 */
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;

using System.Windows;

using EvraTo.Framework.VoyageReporting.View;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Utility;
using EvraTo.Contracts.Custom.VoyageReporting;
using System.Windows.Controls;




using Newtonsoft.Json;
using System.Windows.Controls.Primitives;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;
using ServiceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Helpers;
using SCP = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.SeaCarriageProductivity;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ImportXml
{
    public partial class ImportXmlSeapassageViewModel : BaseNavigationViewModel
    {
        #region Custom

        #region Previous

        /// <summary>
        /// The result is typed object because it can be a PreviousSeaPassageDetails, a
        /// VoyageReportPrevFaopDetail or null, so callers must test the runtime type before using
        /// it. In each branch the figures come from one of two sources: prevData's FAOP side when
        /// it is present, otherwise prevData's NOON side.
        /// </summary>
        private object GetPreviousDetailsTRES(ExternalIntegrationResponseWrapper data, ExternalIntegrationResponseWrapper prevData)
        {
            // Every link read by the first branch is checked here, and only Ballast reports can
            // enter. A Ballast report that fails any part of this test drops past the Noon test
            // into the third branch, where a fresh object is built instead of reusing the one
            // already on data. A Laden report never takes this path.
            if (prevData is object && prevData.IsEventUpdatedExternally && prevData.UpdatedRecordDetail is object && prevData.NOON is object && prevData.NOON.PreviousSeaPassageDetails is object && data is object && data.ReportType == global::EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Ballast && data.NOON is object && data.NOON.PreviousSeaPassageDetails is object)
            {
                // Total revolutions and distance to go come from UpdatedRecordDetail rather than
                // from prevData.NOON.Entity. That way the externally edited figures replace the
                // values the predecessor report first held.
                data.NOON.PreviousSeaPassageDetails.TotalRev = prevData.UpdatedRecordDetail.NoonReportSlipAndPowerOutput.TotRev2;
                data.NOON.PreviousSeaPassageDetails.DistanceToGo = prevData.UpdatedRecordDetail.NoonReportNvaigation.DistGo;
                // Time sailed is a running total. It adds the updated record's DisToGr to the
                // total the predecessor had itself carried forward. For example, 2.5 on the
                // updated record plus 10 already carried gives 12.5. The line reads
                // prevData.NOON.PreviousSeaPassageDetails, which the guard above checks.
                data.NOON.PreviousSeaPassageDetails.TotalTimeSailedD = prevData.UpdatedRecordDetail.NoonReportNvaigation.DisToGr + prevData.NOON.PreviousSeaPassageDetails.TotalTimeSailedD;
                // The predecessor's event date becomes the reference date for the previous
                // passage.
                data.NOON.PreviousSeaPassageDetails.SpaDate = prevData?.EventDate;
                // The four lube-oil values all come from the NoonReportFreshWaterLubeOil group,
                // and each Spa-prefixed source maps to a differently named target. For example,
                // SpaClyLubeOilRob fills ClyLubeOilRob.
                data.NOON.PreviousSeaPassageDetails.AuxLubOilRob = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob;
                data.NOON.PreviousSeaPassageDetails.ClyLubeOilRob = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob;
                data.NOON.PreviousSeaPassageDetails.CrankCaseRob = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaCrankCaseRob;
                data.NOON.PreviousSeaPassageDetails.GeneralLubOilRob = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob;
                // Bilge, sludge, slop and sewage come from the NoonReportConsumptionCapacityRob
                // group, not from the lube-oil group used just above.
                data.NOON.PreviousSeaPassageDetails.BilgeRob = prevData.UpdatedRecordDetail.NoonReportConsumptionCapacityRob.SpaRobbilge;
                data.NOON.PreviousSeaPassageDetails.SludgeRob = prevData.UpdatedRecordDetail.NoonReportConsumptionCapacityRob.SpaRobsludge;
                data.NOON.PreviousSeaPassageDetails.SlopRob = prevData.UpdatedRecordDetail.NoonReportConsumptionCapacityRob.SpaRobslops;
                data.NOON.PreviousSeaPassageDetails.SewageRob = prevData.UpdatedRecordDetail.NoonReportConsumptionCapacityRob.SpaRobsewage;
                // Domestic and technical fresh water again come from the
                // NoonReportFreshWaterLubeOil group.
                data.NOON.PreviousSeaPassageDetails.FwRob = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwRob;
                data.NOON.PreviousSeaPassageDetails.FwTech = prevData.UpdatedRecordDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob;
                // The five fuel grades come one to one from UpdatedRecordDetail.FuelRob.
                data.NOON.PreviousSeaPassageDetails.Fo = prevData.UpdatedRecordDetail.FuelRob.FoRob;
                data.NOON.PreviousSeaPassageDetails.Lsfo = prevData.UpdatedRecordDetail.FuelRob.LsfoRob;
                data.NOON.PreviousSeaPassageDetails.Do = prevData.UpdatedRecordDetail.FuelRob.DoRob;
                data.NOON.PreviousSeaPassageDetails.Go = prevData.UpdatedRecordDetail.FuelRob.GoRob;
                data.NOON.PreviousSeaPassageDetails.Lng = prevData.UpdatedRecordDetail.FuelRob.LngRob;
                // UpdatedRecordDetail does not supply these three values, so each is copied from
                // the predecessor's own PreviousSeaPassageDetails. As a result they pass forward
                // unchanged from report to report through a chain of Ballast reports.
                data.NOON.PreviousSeaPassageDetails.VesCountFit = prevData.NOON.PreviousSeaPassageDetails.VesCountFit;
                data.NOON.PreviousSeaPassageDetails.VesPropellerPitch = prevData.NOON.PreviousSeaPassageDetails.VesPropellerPitch;
                data.NOON.PreviousSeaPassageDetails.NoonReportFuelROBList = prevData.NOON.PreviousSeaPassageDetails.NoonReportFuelROBList;

                // The returned object is the one already held by
                // data.NOON.PreviousSeaPassageDetails, so the caller and data see the same updated
                // values.
                return data.NOON.PreviousSeaPassageDetails;
            }

            else if (data is object && data.ReportType == global::EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Noon)
            {
                // Noon branch. Bilge, sludge and slop capacities are coalesced to 0 here, so a
                // null _tankCapacity.Bilge gives BilgeCapacity 0. The Ballast/Laden branch below
                // passes them through unchanged. Each remaining-quantity field makes a three-way
                // choice: null when there is no prevData, prevData.NOON.Entity when prevData.FAOP
                // is null, otherwise prevData.FAOP.PrevFaopDetail. For example, a predecessor noon
                // report with SpaFwRob 40 and no FAOP gives FwRob 40. VesCountFit and VesPropPitch
                // try FAOP.PrevFaopDetail, then NOON.PreviousSeaPassageDetails, then fall back to
                // 0. FuelRobs and VoyageRunningHourList come only from FAOP.PrevFaopDetail and are
                // otherwise null.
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
                    FuelRobs = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.FuelRobs : null,
                    AuxLubOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob : (prevData.FAOP.PrevFaopDetail.AuxLubOilRob),
                    ClyLubeOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob : (prevData.FAOP.PrevFaopDetail.ClyLubeOilRob),
                    CrankCaseRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob : (prevData.FAOP.PrevFaopDetail.CrankCaseRob),
                    GeneralLubOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob : (prevData.FAOP.PrevFaopDetail.GeneralLubOilRob),
                    BilgeRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge : (prevData.FAOP.PrevFaopDetail.BilgeRob),
                    SludgeRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge : (prevData.FAOP.PrevFaopDetail.SludgeRob),
                    SlopRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops : (prevData.FAOP.PrevFaopDetail.SlopRob),
                    SewageRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage : (prevData.FAOP.PrevFaopDetail.SewageRob),
                    FwRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob : (prevData.FAOP.PrevFaopDetail.FwRob),
                    FwTech = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob : (prevData.FAOP.PrevFaopDetail.FwTech),
                    FoRob = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.FuelRob.FoRob : (prevData.FAOP.PrevFaopDetail.FoRob),
                    LsfoRob = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.FuelRob.LsfoRob : (prevData.FAOP.PrevFaopDetail.LsfoRob),
                    DoRob = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.FuelRob.DoRob : (prevData.FAOP.PrevFaopDetail.DoRob),
                    GoRob = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.FuelRob.GoRob : (prevData.FAOP.PrevFaopDetail.GoRob),
                    LngRob = (prevData is null) ? null : (prevData.FAOP is null) ? (float?)prevData.NOON.Entity.FuelRob.LngRob : (prevData.FAOP.PrevFaopDetail.LngRob),
                    VesMinDrft = _setupDetailResponse?.VesMinDrft,
                    MCR = _setupDetailResponse?.Mcr,
                    VesCountFit = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.VesCountFit : (prevData is { } && prevData.NOON is { } && prevData.NOON.PreviousSeaPassageDetails is { }) ? prevData.NOON.PreviousSeaPassageDetails.VesCountFit : 0,
                    VesPropPitch = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.VesPropPitch : (prevData is { } && prevData.NOON is { } && prevData.NOON.PreviousSeaPassageDetails is { }) ? prevData.NOON.PreviousSeaPassageDetails.VesPropellerPitch : 0,
                    VoyageRunningHourList = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.VoyageRunningHourList : null
                };
            }
            else if (data is object && (data.ReportType == global::EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Ballast || data.ReportType == global::EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType.Laden))
            {
                // Ballast/Laden branch. When prevData.FAOP is set, remaining quantities come from
                // FAOP.Entity.PosSeaPassageEntity; otherwise they come from NOON.Entity. After an
                // FAOP, DistanceToGo restarts at the full VoyageActivity.TotalDistance (for
                // example, 1200) and TotalTimeSailedD restarts at 0. After a noon report,
                // DistanceToGo is that report's DistGo and TotalTimeSailedD is its DisToGr plus
                // the total it carried. That sum is lifted, so if the carried total is missing, 3
                // + null gives null. Capacities are not coalesced here, so a null Bilge stays
                // null. AuxLubOilRob, ClyLubeOilRob and GeneralLubOilRob are null when the noon
                // entity or its lube-oil group is missing. VesCountFit and VesPropellerPitch come
                // from FAOP.PrevFaopDetail, not from FAOP.Entity, and fall back to
                // NOON.PreviousSeaPassageDetails and then 0. ElectricalLoad is cast to int?, so a
                // missing setup response leaves it null.
                return new PreviousSeaPassageDetails
                {
                    NoonReportFuelROBList = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.Entity is { } && prevData.FAOP.Entity.PosSeaPassageEntity is { }) ? prevData.FAOP.Entity.PosSeaPassageEntity.FuelAttributeList : (prevData is { } && prevData.NOON is { } && prevData.NOON.Entity is { }) ? prevData.NOON.Entity.NoonReportFuelROBList : null,
                    VesMinDrft = _setupDetailResponse?.VesMinDrft,
                    ElectricalLoad = (int?)_setupDetailResponse?.NewElectricalLoad,
                    MCR = _setupDetailResponse?.Mcr,
                    TotalDistance = VoyageActivity.TotalDistance,
                    TotalRev = (prevData is null) ? null : (prevData.FAOP is { } && prevData.FAOP.Entity is { }) ? prevData.FAOP.Entity.PosSeaPassageEntity.TotRev2 : prevData.NOON.Entity.NoonReportSlipAndPowerOutput.TotRev2,
                    DistanceToGo = (prevData is null) ? null : (prevData.FAOP is { } && prevData.FAOP.Entity is { }) ? (float?)VoyageActivity.TotalDistance : prevData.NOON.Entity.NoonReportNvaigation.DistGo,
                    TotalTimeSailedD = (prevData is null) ? null : (prevData.FAOP is null) ? prevData.NOON.Entity.NoonReportNvaigation.DisToGr + prevData.NOON.PreviousSeaPassageDetails?.TotalTimeSailedD : (float?)0,
                    SpaDate = prevData?.EventDate,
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
                    AuxLubOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON is { } && prevData.NOON.Entity is { } && prevData.NOON.Entity.NoonReportFreshWaterLubeOil is { }) ? prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob : null : prevData.FAOP.Entity.PosSeaPassageEntity.RobAuxLubeOil,
                    ClyLubeOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON is { } && prevData.NOON.Entity is { } && prevData.NOON.Entity.NoonReportFreshWaterLubeOil is { }) ? prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob : null : prevData.FAOP.Entity.PosSeaPassageEntity.RobClo,
                    CrankCaseRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaCrankCaseRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobCrankCase),
                    GeneralLubOilRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON is { } && prevData.NOON.Entity is { } && prevData.NOON.Entity.NoonReportFreshWaterLubeOil is { }) ? prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob : null : prevData.FAOP.Entity.PosSeaPassageEntity.SpaGeneralLubeOilRob,
                    BilgeRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON is { } && prevData.NOON.Entity is { } && prevData.NOON.Entity.NoonReportFreshWaterLubeOil is { }) ? prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobbilge : null : prevData.FAOP.Entity.PosSeaPassageEntity.RobBilge,
                    SludgeRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON is { } && prevData.NOON.Entity is { } && prevData.NOON.Entity.NoonReportFreshWaterLubeOil is { }) ? prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsludge : null : prevData.FAOP.Entity.PosSeaPassageEntity.RobSludge,
                    SlopRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobslops) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobSlops),
                    SewageRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.NoonReportConsumptionCapacityRob.SpaRobsewage) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobSewage),
                    FwRob = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobDomestic),
                    FwTech = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.NoonReportFreshWaterLubeOil.SpaFwTechRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobTechnical),
                    Fo = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.FuelRob.FoRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobFo),
                    Lsfo = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.FuelRob.LsfoRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobLsfo),
                    Do = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.FuelRob.DoRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobDo),
                    Go = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.FuelRob.GoRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobGo),
                    Lng = (prevData is null) ? null : (prevData.FAOP is null) ? (prevData.NOON.Entity.FuelRob.LngRob) : (prevData.FAOP.Entity.PosSeaPassageEntity.RobLng),
                    VesCountFit = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.VesCountFit : (prevData is { } && prevData.NOON is { } && prevData.NOON.PreviousSeaPassageDetails is { }) ? prevData.NOON.PreviousSeaPassageDetails.VesCountFit : 0,
                    VesPropellerPitch = (prevData is { } && prevData.FAOP is { } && prevData.FAOP.PrevFaopDetail is { }) ? prevData.FAOP.PrevFaopDetail.VesPropPitch : (prevData is { } && prevData.NOON is { } && prevData.NOON.PreviousSeaPassageDetails is { }) ? prevData.NOON.PreviousSeaPassageDetails.VesPropellerPitch : 0
                };
            }
            // Reached when data is null, or when its ReportType is neither Noon, Ballast nor
            // Laden; the caller then gets no previous details.
            return null;
        }
        #endregion
        #endregion
    }
}
