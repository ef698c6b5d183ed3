/*
 * Represents one crew adjustment check row of ten members: crew identity (CrewId, CrewName,
 * CrewPcn), rank (RankId, RankDescription, RankShortCode), an error pair, PpcId and a nullable
 * IsExcluded flag. Every member is a plain field behind a get/set property, so an instance starts
 * empty and is filled field by field. Strings stay null until set, and no member is derived from
 * another.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPrlValidateCrewAdjustmentsResultRow
    {
        private string _crewId;
        private string _crewName;
        private string _crewPcn;
        private string _errorDescription;
        /// <summary>
        /// ErrorId and ErrorDescription are stored independently, and nothing here keeps them
        /// consistent, so a row can carry one without the other.
        /// </summary>
        private string _errorId;
        /// <summary>
        /// Nullable, so an unset value stays null rather than false, and each caller chooses how to
        /// treat the unknown case.
        /// </summary>
        private Nullable<System.Boolean> _isExcluded;
        private string _ppcId;
        private string _rankDescription;
        private string _rankId;
        private string _rankShortCode;

        public ProcSsftpPrlValidateCrewAdjustmentsResultRow()
        { }

        public string CrewId
        {
            get { return _crewId; }
            set { _crewId = value; }
        }
        public string CrewName
        {
            get { return _crewName; }
            set { _crewName = value; }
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
        public string ErrorId
        {
            get { return _errorId; }
            set { _errorId = value; }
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
        public string RankDescription
        {
            get { return _rankDescription; }
            set { _rankDescription = value; }
        }
        public string RankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
        public string RankShortCode
        {
            get { return _rankShortCode; }
            set { _rankShortCode = value; }
        }
    }
}
