/*
 * Serializable data class of one crew member's validation results: names, rank, vessel, movement,
 * sign-on and sign-off dates, onboard days, and error, warning and check counts. All properties
 * are public get/set with no checks, so nothing ties the counts together or keeps SignOnDate
 * before SignOffDate. A new instance has every property null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPRLGetCrewValidationDetailsResultRow
    {
        public ProcSsftpPRLGetCrewValidationDetailsResultRow()
        {
        }

        public string AdditionalInfo
        {
            get;
            set;
        }

        public string CcdId
        {
            get;
            set;
        }

        public string CrewFirstName
        {
            get;
            set;
        }

        public string CrewLastName
        {
            get;
            set;
        }

        public string CrewMiddleName
        {
            get;
            set;
        }

        public string CrewStatus
        {
            get;
            set;
        }

        public string CrwId
        {
            get;
            set;
        }

        public string Department
        {
            get;
            set;
        }

        public string Detail
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an absent count reads as null rather than 0. GetValueOrDefault() returns 0
        /// in that case, and reading Value throws InvalidOperationException.
        /// </summary>
        public Nullable<int> ErrorCount
        {
            get;
            set;
        }

        public Nullable<DateTime> Fds
        {
            get;
            set;
        }

        /// <summary>
        /// Has three states: true, false or null. A test like IsApproved == true treats null as not
        /// approved, while IsApproved != false treats null as approved.
        /// </summary>
        public Nullable<bool> IsApproved
        {
            get;
            set;
        }

        public Nullable<DateTime> Lds
        {
            get;
            set;
        }

        public string MovementTypeDesc
        {
            get;
            set;
        }

        public string MovementTypeId
        {
            get;
            set;
        }

        public string Nationality
        {
            get;
            set;
        }

        /// <summary>
        /// A decimal rather than an int, so fractional day counts such as 12.5 are held exactly.
        /// </summary>
        public Nullable<decimal> OnboardDays
        {
            get;
            set;
        }

        public string PayId
        {
            get;
            set;
        }

        public string PpcId
        {
            get;
            set;
        }

        /// <summary>
        /// Held as one string, not a collection; this type does no splitting or parsing of it.
        /// </summary>
        public string PvlIds
        {
            get;
            set;
        }

        public string RankDescription
        {
            get;
            set;
        }

        public string RankShortCode
        {
            get;
            set;
        }

        public string SetId
        {
            get;
            set;
        }

        public Nullable<DateTime> SignOffDate
        {
            get;
            set;
        }

        public Nullable<DateTime> SignOnDate
        {
            get;
            set;
        }

        public Nullable<int> ValidationCheckCount
        {
            get;
            set;
        }

        public string VesId
        {
            get;
            set;
        }

        public string VesselName
        {
            get;
            set;
        }

        public Nullable<int> WarningCount
        {
            get;
            set;
        }
    }
}
