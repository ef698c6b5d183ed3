/*
 * Wraps a change-in-destination record for validation and copying. The constructor hands the
 * entity and navigation context to the base class, and the InitErrorsListBySection override
 * registers a "Details" list of checks, each a lambda that returns an error message or null.
 * UpdatePreviousDetails receives the earlier sea-passage details and copies its MCR, electrical
 * load, draft and pitch into the range properties. GetEntityClone builds a property-by-property
 * copy of the entity, while the running-hour hooks do nothing or return an empty list.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalChangeInDestinationDetail : BaseErrorDetailsForNrs<ChangeInDestination, VoyageRunningHour>
    {
        #region Data Members

        /// <summary>
        /// Set only by UpdatePreviousDetails, and null whenever the object passed there is not a
        /// PreviousSeaPassageDetails.
        /// </summary>
        public PreviousSeaPassageDetails PreviousSeaPassageDetails { get; set; }

        public DateTime? EventDateForValidation { get; set; }

        public DateTime? EventDateForValidationIDL { get; set; }

        public DateTime? EndEventDateForValidationIDL { get; set; }

        public DateTime? ActualNoonDate { get; set; }

        public const string DEFAULT_TIME_STRING = "00:00";

        #endregion

        #region Validation Range and Fields

        /// <summary>
        /// Taken from the previous passage's VesMinDrft, narrowed to float by an explicit cast.
        /// </summary>
        public float? MaxVesselDraft { get; set; }

        public decimal? VesselMainEngineMCR { get; set; }

        public decimal? MaxElectricalLoad { get; set; }

        public float? MainEngineMCR { get; set; }

        public float? VesPropellerPitch { get; set; }

        #endregion

        #region Constructor

        public ExternalChangeInDestinationDetail(ChangeInDestination entity, INavigationContext context)
            : base(entity, context)
        {
        }
        #endregion

        protected override void InitErrorsListBySection()
        {
            InitErrorsListForChangeInDestination();
        }

        public override void UpdatePreviousDetails(object additionalDetails)
        {
            // The "as" cast gives null for a null argument or any other type, and then the range
            // properties below are left holding whatever values they had before.
            PreviousSeaPassageDetails = additionalDetails as PreviousSeaPassageDetails;

            //Validation Range and Fields
            if (PreviousSeaPassageDetails != null)
            {
                VesselMainEngineMCR = PreviousSeaPassageDetails.MCR;
                MaxElectricalLoad = PreviousSeaPassageDetails.ElectricalLoad;
                MaxVesselDraft = (float?)PreviousSeaPassageDetails.VesMinDrft;
                VesPropellerPitch = PreviousSeaPassageDetails.VesPropellerPitch;
            }
        }

        /// <summary>
        /// Intentionally empty: this record keeps no running-hour history to update.
        /// </summary>
        public override void UpdatePrevRunHoursDetails(List<VoyageRunningHour> prevRunHours)
        {
            //Not Required
        }
        /// <summary>
        /// Total becomes Daily plus Previous with nulls counted as zero; for example Daily 8 and a
        /// previous Total of 100 give Previous 100 and Total 108. With no prev record, the current
        /// Previous value is kept and only Total is recomputed.
        /// </summary>
        private void UpdateDaliyRunHours(VoyageRunningHour current, VoyageRunningHour prev)
        {
            if (current != null && prev != null)
            {
                current.Previous = prev == null ? null : prev.Total;
            }
            if (current != null)
            {
                current.Total = (current.Daily ?? 0) + (current.Previous ?? 0);
            }
        }

        /// <summary>
        /// Returns a fresh empty list on every call, so callers never get null here.
        /// </summary>
        public List<VoyageRunningHour> GetEntityRunHoursList()
        {
            //Not Required
            return new List<VoyageRunningHour>();

        }

        #region Init Errors

        private void InitErrorsListForChangeInDestination()
        {
            // Nothing is registered when the section list is null, so no Details checks run in
            // that case.
            if (ValidationListBySection != null)
            {
                // Checks run in list order. The ETA check reports a blank ETA first, stays silent
                // when the change date is missing because the Date check already covers that, and
                // compares calendar dates only, so a change at 23:00 and an ETA at 01:00 on the
                // same day pass. Distance to go must be present and within 0 to 100,000 inclusive.
                ValidationListBySection.Add("Details", new List<Func<string>>() 
            {
                //Change in destination validation
                () => string.IsNullOrWhiteSpace(Entity.SpaComment) ? string.Format("{0} cannot be blank", "Remarks") : null,
                () => Entity.SpaDate == null ? string.Format("{0} cannot be blank", "Date") : null,
                () => (Entity.SpaEtaDate != null) ? ((Entity.SpaDate == null) ? null : ((Entity.SpaDate.Value.Date > Entity.SpaEtaDate.Value.Date) ? "Est. EOSP date cannot be less than change in destination date." : null)) : string.Format("{0} cannot be blank", "ETA Date"),
                () =>
                {
                    // Degrees must lie in 0 to 90, minutes in 0 to 59.99 and SpaLat3 must be
                    // exactly "N" or "S" (case-sensitive). When all three parts are present but
                    // one is out of range, for example 91, 30, "N", the result is "Latitude is not
                    // valid."; if any part is missing the result is "Latitude is mandatory."
                    if (Entity.SpaNewLat1 != null && Entity.SpaNewLat2 != null && !string.IsNullOrWhiteSpace(Entity.SpaLat3) && ((Entity.SpaNewLat1 < 0 || Entity.SpaNewLat1 > 90 )
                        || (Entity.SpaNewLat2 < 0 || Entity.SpaNewLat2 > 59.99m) || (string.IsNullOrWhiteSpace(Entity.SpaLat3) || (!Entity.SpaLat3.Equals("N") && !Entity.SpaLat3.Equals("S")))))
                    {
                        return "Latitude is not valid.";
                    }
                    if ((Entity.SpaNewLat1 != null && Entity.SpaNewLat2 != null && !string.IsNullOrWhiteSpace(Entity.SpaLat3)))
                    {
                        return null;
                    }
                    else
                    {
                        return "Latitude is mandatory.";
                    }
                },
                () =>
                {
                    // Same rule as latitude but with degrees in 0 to 180 and SpaLong3 exactly "E"
                    // or "W"; for example 120, 60, "E" is invalid because 60 exceeds 59.99
                    // minutes.
                    if (Entity.SpaNewLong1 != null && Entity.SpaNewLong2 != null && !string.IsNullOrWhiteSpace(Entity.SpaLong3) && ((Entity.SpaNewLong1 < 0 || Entity.SpaNewLong1 > 180 )
                        || (Entity.SpaNewLong2 < 0 || Entity.SpaNewLong2 > 59.99m) || (string.IsNullOrWhiteSpace(Entity.SpaLong3) || (!Entity.SpaLong3.Equals("E") && !Entity.SpaLong3.Equals("W")))))
                    {
                        return "Longitude is not valid.";
                    }
                    if ((Entity.SpaNewLong1 != null && Entity.SpaNewLong2 != null && !string.IsNullOrWhiteSpace(Entity.SpaLong3)))
                    {
                        return null;
                    }
                    else
                    {
                        return "Longitude is mandatory.";
                    }
                },
                () => string.IsNullOrWhiteSpace(Entity.SpaPortNew) ? string.Format("{0} cannot be blank", "Port") : null,
                () => Entity.SpaDistGo == null 
                    ? string.Format("{0} cannot be blank", "Distance to go") : (Entity.SpaDistGo >= 0 && Entity.SpaDistGo <= 100000 ? null : "Distance to go should be between 0 to 100,000.") });
            }
        }

        #endregion

        #region Get Entity Clones

        /// <summary>
        /// Assigns each listed property from Entity into a new instance, so reassigning properties
        /// on the copy leaves Entity unchanged; any ChangeInDestination property not listed here
        /// stays at its default in the copy.
        /// </summary>
        public ChangeInDestination GetEntityClone()
        {
            return new ChangeInDestination
                       {
                           AvgSpeed = Entity.AvgSpeed,
                           NewPort1CntId = Entity.NewPort1CntId,
                           NewPort1PrtName = Entity.NewPort1PrtName,
                           OldPortCntId = Entity.OldPortCntId,
                           OldPortPrtName = Entity.OldPortPrtName,
                           PlaId = Entity.PlaId,
                           Port1 = Entity.Port1,
                           PosId = Entity.PosId,
                           PoslistPosDate3 = Entity.PoslistPosDate3,
                           PoslistPosDistGo = Entity.PoslistPosDistGo,
                           PoslistPosStatus3 = Entity.PoslistPosStatus3,
                           SpaComment = Entity.SpaComment,
                           SpaDate = Entity.SpaDate,
                           SpaDeleted = Entity.SpaDeleted,
                           SpaDesc = Entity.SpaDesc,
                           SpaDistGo = Entity.SpaDistGo,
                           SpaDistLog = Entity.SpaDistLog,
                           SpaDisToGr = Entity.SpaDisToGr,
                           SpaEtaDate = Entity.SpaEtaDate,
                           SpaId = Entity.SpaId,
                           SpaNewLat1 = Entity.SpaNewLat1,
                           SpaNewLat2 = Entity.SpaNewLat2,
                           SpaNewLat3 = Entity.SpaNewLat3,
                           SpaNewLong1 = Entity.SpaNewLong1,
                           SpaNewLong2 = Entity.SpaNewLong2,
                           SpaNewLong3 = Entity.SpaNewLong3,
                           SpaOldEospDate = Entity.SpaOldEospDate,
                           SpaLat1 = Entity.SpaLat1,
                           SpaLat2 = Entity.SpaLat2,
                           SpaLat3 = Entity.SpaLat3,
                           SpaLong1 = Entity.SpaLong1,
                           SpaLong2 = Entity.SpaLong2,
                           SpaLong3 = Entity.SpaLong3,
                           SpaPortNew = Entity.SpaPortNew,
                           SpaPortOld = Entity.SpaPortOld,
                           SpaSecurity = Entity.SpaSecurity,
                           VesId = Entity.VesId,
                           SpaReferenceId = Entity.SpaReferenceId,
                           NewPortCode = Entity.NewPortCode,
                       };
        }

        /// <summary>
        /// Copies the listed running-hour fields into a new record so that recomputing Previous or
        /// Total on it does not alter the source.
        /// </summary>
        private VoyageRunningHour GetEntityClone(VoyageRunningHour runningHour)
        {
            return new VoyageRunningHour
                       {
                           VrhId = runningHour.VrhId,
                           PartName = runningHour.PartName,
                           Previous = runningHour.Previous,
                           Daily = runningHour.Daily,
                           Total = runningHour.Total,
                           PowerOutput = runningHour.PowerOutput,
                           FieldName = runningHour.FieldName,
                           SpaId = runningHour.SpaId,
                           VesId = runningHour.VesId,
                           PosId = runningHour.PosId,
                           EvpId = runningHour.EvpId,
                           PartCode = runningHour.PartCode,
                           SortIndex = runningHour.SortIndex
                       };
        }

        #endregion
        /// <summary>
        /// Adds no cleanup of its own; the properties held here are not reset.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }

}
