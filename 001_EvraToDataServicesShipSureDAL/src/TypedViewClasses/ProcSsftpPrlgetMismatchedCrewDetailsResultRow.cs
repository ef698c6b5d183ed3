/*
 * Serializable data class for a crew member's service on a vessel: contract, crew, status,
 * department, rank and vessel identifiers and names, service start and end dates, and flags. Every
 * property is public get/set with no checks and starts as null. The MvresultRow variant has
 * exactly these members with the same types.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPrlgetMismatchedCrewDetailsResultRow
    {
        public ProcSsftpPrlgetMismatchedCrewDetailsResultRow()
        {
        }

        public string ContractId
        {
            get;
            set;
        }

        public string CrewFirstName
        {
            get;
            set;
        }

        public string CrewId
        {
            get;
            set;
        }

        public string CrewLastName
        {
            get;
            set;
        }

        public string CrewStatus
        {
            get;
            set;
        }

        public string DepartmentShortCode
        {
            get;
            set;
        }

        public string ExcludedPpcId
        {
            get;
            set;
        }

        public Nullable<bool> IncludedCrew
        {
            get;
            set;
        }

        /// <summary>
        /// IsLeaver, IsPermanentContract and IncludedCrew each have three states. IsLeaver ?? false
        /// folds null into false, and IsLeaver == true treats null as not a leaver.
        /// </summary>
        public Nullable<bool> IsLeaver
        {
            get;
            set;
        }

        public Nullable<bool> IsPermanentContract
        {
            get;
            set;
        }

        public string RankDescription
        {
            get;
            set;
        }

        public string RankId
        {
            get;
            set;
        }

        public string RankShortCode
        {
            get;
            set;
        }

        public Nullable<DateTime> ServiceEndDate
        {
            get;
            set;
        }

        /// <summary>
        /// ServiceId and ContractId are separate strings; setting one does not set the other.
        /// </summary>
        public string ServiceId
        {
            get;
            set;
        }

        public Nullable<DateTime> ServiceStartDate
        {
            get;
            set;
        }

        public string StsDesc
        {
            get;
            set;
        }

        public string StsId
        {
            get;
            set;
        }

        public string VesselId
        {
            get;
            set;
        }

        public string VesselName
        {
            get;
            set;
        }
    }
}
