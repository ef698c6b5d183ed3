/*
 * Represents one row of a paged crew adjustment check: crew identity, rank text, an error
 * description, an exclusion flag, and the PpcId, PphId and StatusId values. Its member set differs
 * from ProcSsftpPrlValidateCrewAdjustmentsResultRow: it has CrewFullName where that class has
 * CrewName, and it has no ErrorId or RankId, so the two are not interchangeable. All members
 * default to null and are stored as given.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultRow
    {
        /// <summary>
        /// One combined string; nothing here splits it into parts or builds it from other members.
        /// </summary>
        private string _crewFullName;
        private string _crewId;
        private string _crewPcn;
        private string _errorDescription;
        /// <summary>
        /// Null means no value was supplied, which is distinct from false.
        /// </summary>
        private Nullable<System.Boolean> _isExcluded;
        private string _ppcId;
        private string _pphId;
        private string _rankDescription;
        private string _rankShortCode;
        /// <summary>
        /// Kept as a string, so no numeric comparison or range check applies to it here.
        /// </summary>
        private string _statusId;

        public ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultRow()
        { }

        public string CrewFullName
        {
            get { return _crewFullName; }
            set { _crewFullName = value; }
        }
        public string CrewId
        {
            get { return _crewId; }
            set { _crewId = value; }
        }
        public string CrewPcn
        {
            get { return _crewPcn; }
            set { _crewPcn = value; }
        }
        public string ErrorDescription
        {
            get { return _errorDescription; }
            set { _errorDescription = value; }
        }
        public Nullable<System.Boolean> IsExcluded
        {
            get { return _isExcluded; }
            set { _isExcluded = value; }
        }
        public string PpcId
        {
            get { return _ppcId; }
            set { _ppcId = value; }
        }
        public string PphId
        {
            get { return _pphId; }
            set { _pphId = value; }
        }
        public string RankDescription
        {
            get { return _rankDescription; }
            set { _rankDescription = value; }
        }
        public string RankShortCode
        {
            get { return _rankShortCode; }
            set { _rankShortCode = value; }
        }
        public string StatusId
        {
            get { return _statusId; }
            set { _statusId = value; }
        }
    }
}
