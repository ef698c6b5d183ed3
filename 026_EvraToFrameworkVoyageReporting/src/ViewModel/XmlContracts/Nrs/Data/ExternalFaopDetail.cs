/*
 * Wraps a sea-passage report (SeaPassageDetail) for validation. It registers named sections of
 * rules, each a delegate that returns an error message or null, covering the event date, position,
 * drafts and remaining-on-board quantities. The rules read Entity and this object's properties
 * only when they run. The capacities, draft bound and count-fit flag that UpdatePreviousDetails
 * loads from the previous report must be in place before results are read, or those checks are
 * skipped. UpdatePrevRunHoursDetails carries running-hour totals forward by part name,
 * GetEntityClone copies the report with its own run-hour rows, and Cleanup drops the previous
 * report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    /// <summary>
    /// The inherited Entity is the SeaPassageDetail under validation. Every rule except the first
    /// date rule assumes Entity and its PosSeaPassageEntity are non-null when it is evaluated.
    /// </summary>
    public class ExternalFaopDetail : BaseErrorDetailsForNrs<SeaPassageDetail, VoyageRunningHour>
    {
        /// <summary>
        /// Last report received through UpdatePreviousDetails; it is the source of every RobPrev
        /// and Capacity value below and is cleared by Cleanup.
        /// </summary>
        private VoyageReportPrevFaopDetail _prevFaopDetail;
        /// <summary>
        /// Lower bound for the event date: a SpaDate strictly earlier than this fails, an equal one
        /// passes, and null disables the comparison.
        /// </summary>
        private DateTime? _eventDateForValidation;
        /// <summary>
        /// Upper bound for the mean draft, filled by UpdatePreviousDetails from the previous
        /// report's VesMinDrft; while null, the mean-draft rule never reports.
        /// </summary>
        private float? _vesMaxDraft;

        /// <summary>
        /// Remaining-on-board amounts from the previous report, copied as they stand in
        /// UpdatePreviousDetails; the rules in this class compare current quantities against
        /// capacities, not against these.
        /// </summary>
        private float? _robPrevSludge;
        private float? _robPrevBilge;
        private float? _robPrevSlops;
        private float? _robPrevSewage;
        private float? _robPrevAuxLubeOil;
        private float? _robPrevClo;
        private float? _robPrevCrankCase;
        private float? _robPrevGeneralLubeOil;
        private float? _robPrevDo;
        private float? _robPrevDomestic;
        private float? _robPrevFo;
        private float? _robPrevGo;
        private float? _robPrevLng;
        private float? _robPrevLsfo;
        private float? _robPrevTechnical;
        /// <summary>
        /// Per-tank capacities from the previous report. Each is an inclusive upper bound for the
        /// matching current ROB quantity, and a null capacity turns its check off.
        /// </summary>
        private float? _cLOLuboilCapacity;
        private float? _auxLuboilCapacity;
        private float? _fWTechnicalCapacity;
        private float? _fWDomesticCapacity;
        private float? _lngCapacity;
        private float? _doCapacity;
        private float? _goCapacity;
        private float? _lsfoCapacity;
        private float? _foCapacity;
        private float? _crankLuboilCapacity;
        private float? _sludgeCapacity;
        private float? _bilgeCapacity;
        private float? _slopsCapacity;
        private float? _sewageCapacity;
        private float? _generalLubOilCapacity;
        /// <summary>
        /// Decimal, unlike the float capacities, and rounded to two places before the ballast
        /// comparison; UpdatePreviousDetails does not assign it.
        /// </summary>
        private decimal? _ballastTankCapacity;

        /// <summary>
        /// Like every property below, assignment goes through the inherited Set helper, which is
        /// given the backing field by ref and the property by expression rather than writing the
        /// field directly.
        /// </summary>
        public VoyageReportPrevFaopDetail PrevFaopDetail
        {
            get => _prevFaopDetail;
            set => Set(() => PrevFaopDetail, ref _prevFaopDetail, value);
        }

        public DateTime? EventDateForValidation
        {
            get => _eventDateForValidation;
            set => Set(() => EventDateForValidation, ref _eventDateForValidation, value);
        }

        public float? VesMaxDraft
        {
            get => _vesMaxDraft;
            set => Set(() => VesMaxDraft, ref _vesMaxDraft, value);
        }

        public float? RobPrevSludge
        {
            get => _robPrevSludge;
            set => Set(() => RobPrevSludge, ref _robPrevSludge, value);
        }

        public float? RobPrevBilge
        {
            get => _robPrevBilge;
            set => Set(() => RobPrevBilge, ref _robPrevBilge, value);
        }

        public float? RobPrevSlops
        {
            get => _robPrevSlops;
            set => Set(() => RobPrevSlops, ref _robPrevSlops, value);
        }

        public float? RobPrevSewage
        {
            get => _robPrevSewage;
            set => Set(() => RobPrevSewage, ref _robPrevSewage, value);
        }

        public float? RobPrevAuxLubeOil
        {
            get => _robPrevAuxLubeOil;
            set => Set(() => RobPrevAuxLubeOil, ref _robPrevAuxLubeOil, value);
        }

        public float? RobPrevClo
        {
            get => _robPrevClo;
            set => Set(() => RobPrevClo, ref _robPrevClo, value);
        }

        public float? RobPrevCrankCase
        {
            get => _robPrevCrankCase;
            set => Set(() => RobPrevCrankCase, ref _robPrevCrankCase, value);
        }

        public float? RobPrevGeneralLubeOil
        {
            get => _robPrevGeneralLubeOil;
            set => Set(() => RobPrevGeneralLubeOil, ref _robPrevGeneralLubeOil, value);
        }

        public float? RobPrevDo
        {
            get => _robPrevDo;
            set => Set(() => RobPrevDo, ref _robPrevDo, value);
        }

        public float? RobPrevDomestic
        {
            get => _robPrevDomestic;
            set => Set(() => RobPrevDomestic, ref _robPrevDomestic, value);
        }

        public float? RobPrevFo
        {
            get => _robPrevFo;
            set => Set(() => RobPrevFo, ref _robPrevFo, value);
        }

        public float? RobPrevGo
        {
            get => _robPrevGo;
            set => Set(() => RobPrevGo, ref _robPrevGo, value);
        }

        public float? RobPrevLng
        {
            get => _robPrevLng;
            set => Set(() => RobPrevLng, ref _robPrevLng, value);
        }

        public float? RobPrevLsfo
        {
            get => _robPrevLsfo;
            set => Set(() => RobPrevLsfo, ref _robPrevLsfo, value);
        }

        public float? RobPrevTechnical
        {
            get => _robPrevTechnical;
            set => Set(() => RobPrevTechnical, ref _robPrevTechnical, value);
        }

        public float? CLOLuboilCapacity
        {
            get => _cLOLuboilCapacity;
            set => Set(() => CLOLuboilCapacity, ref _cLOLuboilCapacity, value);
        }

        public float? AuxLuboilCapacity
        {
            get => _auxLuboilCapacity;
            set => Set(() => AuxLuboilCapacity, ref _auxLuboilCapacity, value);
        }

        public float? FWTechnicalCapacity
        {
            get => _fWTechnicalCapacity;
            set => Set(() => FWTechnicalCapacity, ref _fWTechnicalCapacity, value);
        }

        public float? FWDomesticCapacity
        {
            get => _fWDomesticCapacity;
            set => Set(() => FWDomesticCapacity, ref _fWDomesticCapacity, value);
        }

        public float? LngCapacity
        {
            get => _lngCapacity;
            set => Set(() => LngCapacity, ref _lngCapacity, value);
        }

        public float? DoCapacity
        {
            get => _doCapacity;
            set => Set(() => DoCapacity, ref _doCapacity, value);
        }

        public float? GoCapacity
        {
            get => _goCapacity;
            set => Set(() => GoCapacity, ref _goCapacity, value);
        }

        public float? LsfoCapacity
        {
            get => _lsfoCapacity;
            set => Set(() => LsfoCapacity, ref _lsfoCapacity, value);
        }

        public float? FoCapacity
        {
            get => _foCapacity;
            set => Set(() => FoCapacity, ref _foCapacity, value);
        }

        public float? CrankLuboilCapacity
        {
            get => _crankLuboilCapacity;
            set => Set(() => CrankLuboilCapacity, ref _crankLuboilCapacity, value);
        }

        public float? SludgeCapacity
        {
            get => _sludgeCapacity;
            set => Set(() => SludgeCapacity, ref _sludgeCapacity, value);
        }

        public float? BilgeCapacity
        {
            get => _bilgeCapacity;
            set => Set(() => BilgeCapacity, ref _bilgeCapacity, value);
        }

        public float? SlopsCapacity
        {
            get => _slopsCapacity;
            set => Set(() => SlopsCapacity, ref _slopsCapacity, value);
        }

        public float? SewageCapacity
        {
            get => _sewageCapacity;
            set => Set(() => SewageCapacity, ref _sewageCapacity, value);
        }

        public float? GeneralLubOilCapacity
        {
            get => _generalLubOilCapacity;
            set => Set(() => GeneralLubOilCapacity, ref _generalLubOilCapacity, value);
        }

        public decimal? BallastTankCapacity
        {
            get => _ballastTankCapacity;
            set => Set(() => BallastTankCapacity, ref _ballastTankCapacity, value);
        }


        public bool? CanValidateCargo { get; set; }
        /// <summary>
        /// True only when the previous report's VesCountFit equals 1; it gates both Total
        /// Revolution rules in the Details section.
        /// </summary>
        public bool IsVesCountFit { get; set; }

        /// <summary>
        /// Hands the record and context to the base class and nothing more, so all previous-report
        /// values start null and IsVesCountFit starts false until UpdatePreviousDetails runs.
        /// </summary>
        public ExternalFaopDetail(SeaPassageDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// Registers seven sections in a fixed order: Details, ROB, Lube Oil, Waste ROB, Fresh
        /// Water, Fuel ROB, Vessel Draft. Each helper returns without adding anything when
        /// ValidationListBySection is null.
        /// </summary>
        protected override void InitErrorsListBySection()
        {
            InitErrorsListForDetails();
            InitErrorsListForRob();
            InitErrorsListForLubeOil();
            InitErrorsListForWasteROB();
            InitErrorsListForFreshWater();
            InitErrorsListForFuelROB();
            InitErrorsListForVesselDraft();
        }

        /// <summary>
        /// Fills each current row's Previous from the previous report's row with the same PartName,
        /// then recomputes its Total through UpdateDaliyRunHours.
        /// </summary>
        public override void UpdatePrevRunHoursDetails(List<VoyageRunningHour> prevRunHours)
        {
            var entityRunHoursList = GetEntityRunHoursList();
            // A null current list (no Entity list) or a null previous list leaves every row
            // untouched.
            if (entityRunHoursList == null || prevRunHours == null) return;

            foreach (var runHour in entityRunHoursList)
            {
                // Static Equals also matches two null PartNames. With duplicate part names in the
                // previous list the first one wins, and an unmatched part is passed on with prev
                // null.
                var prevRunHour = prevRunHours.FirstOrDefault(obj => Equals(obj.PartName, runHour.PartName));
                UpdateDaliyRunHours(runHour, prevRunHour);
            }
        }

        /// <summary>
        /// Anything that is null or not a VoyageReportPrevFaopDetail is ignored, so values from an
        /// earlier call stay in place.
        /// </summary>
        public override void UpdatePreviousDetails(object previousDetails)
        {
            if (previousDetails == null || !(previousDetails is VoyageReportPrevFaopDetail))
                return;


            // Must be assigned first, because every following line reads the previous values
            // through PrevFaopDetail.
            PrevFaopDetail = previousDetails as VoyageReportPrevFaopDetail;
            // The max-draft bound used by the mean-draft rule is taken from the previous report's
            // VesMinDrft field and narrowed to float.
            VesMaxDraft = (float?)PrevFaopDetail.VesMinDrft;

            // ROB values map field to field; domestic fresh water comes from FwRob, technical from
            // FwTech, and slops from SlopRob.
            RobPrevAuxLubeOil = PrevFaopDetail.AuxLubOilRob;
            RobPrevClo = PrevFaopDetail.ClyLubeOilRob;
            RobPrevCrankCase = PrevFaopDetail.CrankCaseRob;
            RobPrevDo = PrevFaopDetail.DoRob;
            RobPrevDomestic = PrevFaopDetail.FwRob;
            RobPrevFo = PrevFaopDetail.FoRob;
            RobPrevGo = PrevFaopDetail.GoRob;
            RobPrevLng = PrevFaopDetail.LngRob;
            RobPrevLsfo = PrevFaopDetail.LsfoRob;
            RobPrevTechnical = PrevFaopDetail.FwTech;

            RobPrevSludge = PrevFaopDetail.SludgeRob;
            RobPrevBilge = PrevFaopDetail.BilgeRob;
            RobPrevSlops = PrevFaopDetail.SlopRob;
            RobPrevSewage = PrevFaopDetail.SewageRob;
            RobPrevGeneralLubeOil = PrevFaopDetail.GeneralLubOilRob;

            // Capacities are copied as they stand, so a null in the previous report switches the
            // matching capacity rule off.
            CLOLuboilCapacity = PrevFaopDetail.CLOLuboilCapacity;
            AuxLuboilCapacity = PrevFaopDetail.AuxLuboilCapacity;
            FWTechnicalCapacity = PrevFaopDetail.FWTechnicalCapacity;
            FWDomesticCapacity = PrevFaopDetail.FWDomesticCapacity;
            LngCapacity = PrevFaopDetail.LngCapacity;
            DoCapacity = PrevFaopDetail.DoCapacity;
            GoCapacity = PrevFaopDetail.GoCapacity;
            LsfoCapacity = PrevFaopDetail.LsfoCapacity;
            FoCapacity = PrevFaopDetail.FoCapacity;
            CrankLuboilCapacity = PrevFaopDetail.CrankLuboilCapacity;
            SludgeCapacity = PrevFaopDetail.SludgeCapacity;
            BilgeCapacity = PrevFaopDetail.BilgeCapacity;
            SlopsCapacity = PrevFaopDetail.SlopCapacity;
            SewageCapacity = PrevFaopDetail.SewageCapacity;
            GeneralLubOilCapacity = PrevFaopDetail.GeneralLuboilCapacity;

            // Any VesCountFit other than 1 leaves IsVesCountFit false and both Total Revolution
            // rules inactive.
            IsVesCountFit = PrevFaopDetail.VesCountFit == 1;
        }

        /// <summary>
        /// Example: Daily 12 with a matching previous Total of 1500 gives Previous 1500 and Total
        /// 1512. With no match, Previous keeps its value and Total is recomputed from it, with
        /// nulls counting as 0.
        /// </summary>
        private void UpdateDaliyRunHours(VoyageRunningHour current, VoyageRunningHour prev)
        {
            // Previous is overwritten only when a matching row exists, even if that row's Total is
            // null, which then clears Previous.
            if (current != null && prev != null) current.Previous = prev?.Total;
            // Runs whether or not a match was found, so after this call Total always equals Daily
            // plus Previous for a non-null row.
            if (current != null) current.Total = current.Daily.GetValueOrDefault() + current.Previous.GetValueOrDefault();
        }

        /// <summary>
        /// Returns the entity's own list, so changes to its rows change the entity. Without an
        /// Entity a fresh empty list is returned and anything added to it is lost. The entity's
        /// list itself may still be null, which callers must check.
        /// </summary>
        public List<VoyageRunningHour> GetEntityRunHoursList()
        {
            return Entity != null ? Entity.VoyageRunningHourList : new List<VoyageRunningHour>();
        }

        /// <summary>
        /// Event date rule: a missing SpaDate gives the mandatory message, and a SpaDate strictly
        /// before EventDateForValidation gives the invalid one. Only this rule tests Entity and
        /// PosSeaPassageEntity for null.
        /// </summary>
        private void InitErrorsListForDetails()
        {
            if (ValidationListBySection == null)
                return;
            // The mandatory position message appears only when degree, minute and direction are
            // all empty. The validity rule rejects degrees outside 0–90 (0–180 for longitude),
            // minutes outside 0–59.99, and any direction other than exactly "N"/"S" or "E"/"W".
            // Because the comparison is case-sensitive, "n" fails. A blank direction also fails,
            // so an empty position yields both messages. Total Revolution is required and capped
            // at 999999999 only when IsVesCountFit is true, and SpaRouteChanged must have a value.
            ValidationListBySection.Add("Details", new List<Func<string>>()
                    {
                        () =>
                            Entity != null && Entity.PosSeaPassageEntity != null && Entity.PosSeaPassageEntity.SpaDate == null
                                ? "Event date is mandatory."
                                : Entity != null && Entity.PosSeaPassageEntity != null && EventDateForValidation != null && Entity.PosSeaPassageEntity.SpaDate < EventDateForValidation
                                ? "Event date is not valid."
                                : null,
                        () =>
                            !Entity.PosSeaPassageEntity.LatDegree.HasValue && !Entity.PosSeaPassageEntity.LatMinute.HasValue && string.IsNullOrWhiteSpace(Entity.PosSeaPassageEntity.LatDirection)
                                ? "Latitude is mandatory."
                                : null,
                        () =>
                            (Entity.PosSeaPassageEntity.LatDegree.HasValue && (Entity.PosSeaPassageEntity.LatDegree.Value < decimal.Zero || Entity.PosSeaPassageEntity.LatDegree.Value > 90m)) || (Entity.PosSeaPassageEntity.LatMinute.HasValue && (Entity.PosSeaPassageEntity.LatMinute.Value < decimal.Zero || Entity.PosSeaPassageEntity.LatMinute.Value > 59.99m)) || (string.IsNullOrWhiteSpace(Entity.PosSeaPassageEntity.LatDirection) || !Entity.PosSeaPassageEntity.LatDirection.Equals("N") && !Entity.PosSeaPassageEntity.LatDirection.Equals("S"))
                                ? "Latitude is not valid."
                                : null,
                        () =>
                            !Entity.PosSeaPassageEntity.LongDegree.HasValue && !Entity.PosSeaPassageEntity.LongMinute.HasValue && string.IsNullOrWhiteSpace(Entity.PosSeaPassageEntity.LongDirection)
                                ? "Longitude is mandatory."
                                : null,
                        () =>
                            (Entity.PosSeaPassageEntity.LongDegree.HasValue && (Entity.PosSeaPassageEntity.LongDegree.Value < decimal.Zero || Entity.PosSeaPassageEntity.LongDegree.Value > 180m)) || (Entity.PosSeaPassageEntity.LongMinute.HasValue && (Entity.PosSeaPassageEntity.LongMinute.Value < decimal.Zero || Entity.PosSeaPassageEntity.LongMinute.Value > 59.99m)) || (string.IsNullOrWhiteSpace(Entity.PosSeaPassageEntity.LongDirection) || !Entity.PosSeaPassageEntity.LongDirection.Equals("E") && !Entity.PosSeaPassageEntity.LongDirection.Equals("W"))
                                ? "Longitude is not valid."
                                : null,
                        () =>
                            !Entity.PosSeaPassageEntity.Dwt.HasValue && (Entity.PosSeaPassageEntity.Dwt == decimal.Zero || Entity.PosSeaPassageEntity.Dwt < 0.01m || Entity.PosSeaPassageEntity.Dwt > 999999m)
                                ? "Deadweight is not valid."
                                : null,
                        () =>
                            IsVesCountFit && !Entity.PosSeaPassageEntity.TotRev2.HasValue
                                ? "Total Revolution is mandatory."
                                : IsVesCountFit && Entity.PosSeaPassageEntity.TotRev2 > 999999999f
                                ? "Total Revolution is not valid."
                                : null,
                        () =>
                            !Entity.PosSeaPassageEntity.SpaRouteChanged.HasValue
                                ? "Planned route confirmation is mandatory."
                                : null
                    }
            );
        }

        /// <summary>
        /// ROB section: cargo and ballast quantity limits for the current record.
        /// </summary>
        private void InitErrorsListForRob()
        {
            if (ValidationListBySection == null)
                return;
            // The cargo rule fires only for a quantity above 9999999999999999.99. Ballast fails
            // when SpaBallastQty exceeds the capacity rounded with Math.Round's default to-even
            // mode. For example, capacity 1200.456 becomes 1200.46, so 1200.46 passes and 1200.47
            // fails. A null ballast quantity or null capacity never fails.
            ValidationListBySection.Add("ROB", new List<Func<string>>()
                    {
                        () =>
                            Entity.PosSeaPassageEntity.SpaCargoQty.HasValue && Entity.PosSeaPassageEntity.SpaCargoQty > 9999999999999999.99m
                                ? "Cargo quantity is mandatory."
                                : null,
                        () =>
                            BallastTankCapacity != null && Entity.PosSeaPassageEntity.SpaBallastQty > Math.Round(BallastTankCapacity.Value, 2)
                                ? "Ballast quantity is not valid."
                                : null
                    }
            );
        }

        /// <summary>
        /// Fuel ROB section: one presence rule plus one capacity rule per fuel grade.
        /// </summary>
        private void InitErrorsListForFuelROB()
        {
            if (ValidationListBySection == null)
                return;
            // The first rule needs at least one of FO, LSFO, DO, GO or LNG to be non-zero, with
            // null counting as zero. Each capacity rule uses a strict greater-than, so a ROB equal
            // to its capacity passes, and a null ROB never fails. LNG is converted from decimal to
            // float? before its comparison.
            ValidationListBySection.Add("Fuel ROB", new List<Func<string>>()
                    {
                        () =>
                            Entity.PosSeaPassageEntity.RobFo.GetValueOrDefault() == 0f && Entity.PosSeaPassageEntity.RobLsfo.GetValueOrDefault() == 0f && Entity.PosSeaPassageEntity.RobDo.GetValueOrDefault() == 0f && Entity.PosSeaPassageEntity.RobGo.GetValueOrDefault() == 0f && Entity.PosSeaPassageEntity.RobLng.GetValueOrDefault() == decimal.Zero
                                ? "At least one Fuel Oil is mandatory."
                                : null,
                        () =>
                            FoCapacity != null && Entity.PosSeaPassageEntity.RobFo > FoCapacity
                                ? string.Format("{0} rob qty. is not valid.", "FO")
                                : null,
                        () =>
                            LsfoCapacity != null && Entity.PosSeaPassageEntity.RobLsfo > LsfoCapacity
                                ? string.Format("{0} rob qty. is not valid.", "LSFO")
                                : null,
                        () =>
                            DoCapacity != null && Entity.PosSeaPassageEntity.RobDo > DoCapacity
                                ? string.Format("{0} rob qty. is not valid.", "DO")
                                : null,
                        () =>
                            GoCapacity != null && Entity.PosSeaPassageEntity.RobGo > GoCapacity
                                ? string.Format("{0} rob qty. is not valid.", "GO")
                                : null,
                        () =>
                            LngCapacity != null && (float?)Entity.PosSeaPassageEntity.RobLng > LngCapacity
                                ? string.Format("{0} rob qty. is not valid.", "LNG")
                                : null
                    }
            );
        }

        /// <summary>
        /// Fresh Water section: at least one of technical (float) or domestic (decimal) must be
        /// non-zero, with nulls counting as zero.
        /// </summary>
        private void InitErrorsListForFreshWater()
        {
            if (ValidationListBySection == null)
                return;
            // Domestic is converted to float? for its capacity comparison; both capacity bounds
            // are inclusive and skipped when the capacity is null.
            ValidationListBySection.Add("Fresh Water", new List<Func<string>>()
                    {
                        () =>
                            Entity.PosSeaPassageEntity.RobTechnical.GetValueOrDefault() == 0f && Entity.PosSeaPassageEntity.RobDomestic.GetValueOrDefault() == decimal.Zero
                                ? "At least one Fresh Water is mandatory."
                                : null,
                        () =>
                            FWDomesticCapacity != null && (float?)Entity.PosSeaPassageEntity.RobDomestic > FWDomesticCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Domestic")
                                : null,
                        () =>
                            FWTechnicalCapacity != null && Entity.PosSeaPassageEntity.RobTechnical > FWTechnicalCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Technical")
                                : null
                    }
            );
        }

        /// <summary>
        /// Waste ROB section has no presence rule. Sludge, bilge, slops and sewage are each checked
        /// only against their capacity, after conversion to float?, and only when both values are
        /// present.
        /// </summary>
        private void InitErrorsListForWasteROB()
        {
            if (ValidationListBySection == null)
                return;
            ValidationListBySection.Add("Waste ROB", new List<Func<string>>()
                    {

                        () =>
                            SludgeCapacity != null && (float?)Entity.PosSeaPassageEntity.RobSludge > SludgeCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Sludge")
                                : null,
                        () =>
                            BilgeCapacity != null && (float?)Entity.PosSeaPassageEntity.RobBilge > BilgeCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Bilge")
                                : null,
                        () =>
                            SlopsCapacity != null && (float?)Entity.PosSeaPassageEntity.RobSlops > SlopsCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Slops")
                                : null,
                        () =>
                            SewageCapacity != null && (float?)Entity.PosSeaPassageEntity.RobSewage > SewageCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Sewage")
                                : null
                    }
             );
        }

        /// <summary>
        /// Lube Oil section: at least one of CLO, crank case, aux or general lube oil must be
        /// non-zero, with nulls counting as zero.
        /// </summary>
        private void InitErrorsListForLubeOil()
        {
            if (ValidationListBySection == null)
                return;
            // The decimal quantities are converted to float? for the capacity comparisons, so a
            // value very close to a capacity is compared at float precision.
            ValidationListBySection.Add("Lube Oil", new List<Func<string>>()
                    {
                        () =>
                            Entity.PosSeaPassageEntity.RobClo.GetValueOrDefault() == decimal.Zero && Entity.PosSeaPassageEntity.RobCrankCase.GetValueOrDefault() == decimal.Zero && Entity.PosSeaPassageEntity.RobAuxLubeOil.GetValueOrDefault() == decimal.Zero && Entity.PosSeaPassageEntity.SpaGeneralLubeOilRob.GetValueOrDefault() == decimal.Zero
                                ? "At least one Lube Oil is mandatory."
                                : null,
                        () =>
                            CLOLuboilCapacity != null && (float?)Entity.PosSeaPassageEntity.RobClo > CLOLuboilCapacity
                                ? string.Format("{0} rob qty. is not valid.", "CLO")
                                : null,
                        () =>
                            CrankLuboilCapacity != null && (float?)Entity.PosSeaPassageEntity.RobCrankCase > CrankLuboilCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Crank Case")
                                : null,
                        () =>
                            AuxLuboilCapacity != null && (float?)Entity.PosSeaPassageEntity.RobAuxLubeOil > AuxLuboilCapacity
                                ? string.Format("{0} rob qty. is not valid.", "Aux")
                                : null,
                        () =>
                            GeneralLubOilCapacity != null && (float?)Entity.PosSeaPassageEntity.SpaGeneralLubeOilRob > GeneralLubOilCapacity
                                ? string.Format("{0} rob qty. is not valid.", "General")
                                : null
                    }
            );
        }

        /// <summary>
        /// Fore and Aft are required and must lie within 0.001–99; for Fore, an out-of-range value
        /// reports the same mandatory message as a missing one. Mid is optional, with the same
        /// range after conversion to float. Mean draft is checked only when DraftMean and
        /// VesMaxDraft are both set, against 0.001 up to VesMaxDraft inclusive; with VesMaxDraft
        /// 12.5, 12.5 passes and 12.6 fails.
        /// </summary>
        private void InitErrorsListForVesselDraft()
        {
            if (ValidationListBySection == null)
                return;
            ValidationListBySection.Add("Vessel Draft", new List<Func<string>>()
                    {
                        () =>
                         !Entity.PosSeaPassageEntity.Fore.HasValue
                                ?  "Fore draft is mandatory."
                                : Entity.PosSeaPassageEntity.Fore.HasValue && (Entity.PosSeaPassageEntity.Fore.Value < 0.001f || Entity.PosSeaPassageEntity.Fore.Value > 99)
                                ? "Fore draft is mandatory."
                                : null,
                        () =>
                            Entity.PosSeaPassageEntity.Mid.HasValue && ((float) Entity.PosSeaPassageEntity.Mid.Value < 0.001f || (float) Entity.PosSeaPassageEntity.Mid.Value > 99) ? "Mid draft is not valid." : null,
                        () =>
                          !Entity.PosSeaPassageEntity.Aft.HasValue
                                ? "Aft draft is mandatory."
                                : Entity.PosSeaPassageEntity.Aft.HasValue && (Entity.PosSeaPassageEntity.Aft.Value < 0.001f || Entity.PosSeaPassageEntity.Aft.Value > 99)
                                ? "Aft draft is not valid."
                                : null,
                        () =>
                            Entity.PosSeaPassageEntity.DraftMean.HasValue && VesMaxDraft != null && (Entity.PosSeaPassageEntity.DraftMean.Value < 0.001m || Entity.PosSeaPassageEntity.DraftMean.Value > (decimal) VesMaxDraft.Value)
                                ? "Mean draft is not valid."
                                : null
                    }
            );
        }

        /// <summary>
        /// Copies the listed FaopDetail properties into a new record, and properties not listed
        /// keep a new instance's defaults. Run-hour rows are cloned one by one, so edits to them
        /// don't reach the entity, while EventDetails is the same list instance. Entity,
        /// PosSeaPassageEntity and VoyageRunningHourList must be non-null; a null run-hour list
        /// makes Select throw.
        /// </summary>
        public SeaPassageDetail GetEntityClone()
        {
            return new SeaPassageDetail()
            {
                PosSeaPassageEntity = new FaopDetail()
                {
                    RobBilge = Entity.PosSeaPassageEntity.RobBilge,
                    RobDo = Entity.PosSeaPassageEntity.RobDo,
                    RobDomestic = Entity.PosSeaPassageEntity.RobDomestic,
                    RobFo = Entity.PosSeaPassageEntity.RobFo,
                    RobGo = Entity.PosSeaPassageEntity.RobGo,
                    RobLng = Entity.PosSeaPassageEntity.RobLng,
                    RobLsfo = Entity.PosSeaPassageEntity.RobLsfo,
                    RobSewage = Entity.PosSeaPassageEntity.RobSewage,
                    RobSlops = Entity.PosSeaPassageEntity.RobSlops,
                    RobSludge = Entity.PosSeaPassageEntity.RobSludge,
                    RobTechnical = Entity.PosSeaPassageEntity.RobTechnical,
                    SpaBallastQty = Entity.PosSeaPassageEntity.SpaBallastQty,
                    SpaCargoQty = Entity.PosSeaPassageEntity.SpaCargoQty,
                    SpaDate = Entity.PosSeaPassageEntity.SpaDate,
                    SpaGeneralLubeOilRob = Entity.PosSeaPassageEntity.SpaGeneralLubeOilRob,
                    SpaId = Entity.PosSeaPassageEntity.SpaId,
                    SpaSecurity = Entity.PosSeaPassageEntity.SpaSecurity,
                    TotRev2 = Entity.PosSeaPassageEntity.TotRev2,
                    RobCrankCase = Entity.PosSeaPassageEntity.RobCrankCase,
                    RobClo = Entity.PosSeaPassageEntity.RobClo,
                    MeanDraft = Entity.PosSeaPassageEntity.MeanDraft,
                    RobAuxLubeOil = Entity.PosSeaPassageEntity.RobAuxLubeOil,
                    Aft = Entity.PosSeaPassageEntity.Aft,
                    Comments = Entity.PosSeaPassageEntity.Comments,
                    CountFit = Entity.PosSeaPassageEntity.CountFit,
                    Description = Entity.PosSeaPassageEntity.Description,
                    DraftMean = Entity.PosSeaPassageEntity.DraftMean,
                    Dwt = Entity.PosSeaPassageEntity.Dwt,
                    Fore = Entity.PosSeaPassageEntity.Fore,
                    LatDegree = Entity.PosSeaPassageEntity.LatDegree,
                    VesId = Entity.PosSeaPassageEntity.VesId,
                    LatDirection = Entity.PosSeaPassageEntity.LatDirection,
                    LongDegree = Entity.PosSeaPassageEntity.LongDegree,
                    LongDirection = Entity.PosSeaPassageEntity.LongDirection,
                    LongMinute = Entity.PosSeaPassageEntity.LongMinute,
                    Mid = Entity.PosSeaPassageEntity.Mid,
                    MunIdUnit = Entity.PosSeaPassageEntity.MunIdUnit,
                    PosId = Entity.PosSeaPassageEntity.PosId,
                    Poslist = Entity.PosSeaPassageEntity.Poslist,
                    ReportType = Entity.PosSeaPassageEntity.ReportType,
                    LatMinute = Entity.PosSeaPassageEntity.LatMinute,
                    SpaReferenceId = Entity.PosSeaPassageEntity.SpaReferenceId,
                    SpaRouteChanged = Entity.PosSeaPassageEntity.SpaRouteChanged,
                    FuelAttributeList = Entity.PosSeaPassageEntity.FuelAttributeList,
                    PlkIdRouteChangeReason = Entity.PosSeaPassageEntity.PlkIdRouteChangeReason,
                    EntryEventId = Entity.PosSeaPassageEntity.EntryEventId,
                    IsEventInIceCondition = Entity.PosSeaPassageEntity.IsEventInIceCondition,
                    RobLngCargo = Entity.PosSeaPassageEntity.RobLngCargo,
                    SpaReferenceInfo = Entity.PosSeaPassageEntity.SpaReferenceInfo,
                    SpaRefInfo = Entity.PosSeaPassageEntity.SpaRefInfo
                },
                VoyageRunningHourList = Entity.VoyageRunningHourList.Select(x => GetRunHourClone(x)).ToList(),
                EventDetails = Entity.EventDetails
            };
        }

        /// <summary>
        /// Member-by-member copy of one running-hour row, taking Previous, Daily and Total as they
        /// stand without recomputing.
        /// </summary>
        private VoyageRunningHour GetRunHourClone(VoyageRunningHour entity)
        {
            return new VoyageRunningHour()
            {
                VrhId = entity.VrhId,
                PartName = entity.PartName,
                Previous = entity.Previous,
                Daily = entity.Daily,
                Total = entity.Total,
                PowerOutput = entity.PowerOutput,
                FieldName = entity.FieldName,
                SpaId = entity.SpaId,
                VesId = entity.VesId,
                PosId = entity.PosId,
                EvpId = entity.EvpId,
                PartCode = entity.PartCode,
                SortIndex = entity.SortIndex
            };
        }

        /// <summary>
        /// Clears only PrevFaopDetail before the base cleanup; the copied capacities, RobPrev
        /// values, VesMaxDraft and IsVesCountFit keep their last values.
        /// </summary>
        public override void Cleanup()
        {
            PrevFaopDetail = null;
            base.Cleanup();
        }
    }
}
