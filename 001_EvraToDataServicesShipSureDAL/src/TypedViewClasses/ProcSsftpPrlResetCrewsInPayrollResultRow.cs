/*
 * Stores one result row: an error message, a Payid string and a three-state ResetSuccess flag, all
 * filled through public setters after construction, with no link enforced between them.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPRLResetCrewsInPayrollResultRow
    {
        private string _errorMessage;
        private string _payid;
        private Nullable<System.Boolean> _resetSuccess;

        public ProcSsftpPRLResetCrewsInPayrollResultRow()
        { }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        public string Payid
        {
            get { return _payid; }
            set { _payid = value; }
        }
        /// <summary>
        /// Null is a third state besides true and false. A test such as ResetSuccess == true gives
        /// false for null, so a missing value reads as not successful, while ResetSuccess != false
        /// counts null as success.
        /// </summary>
        public Nullable<System.Boolean> ResetSuccess
        {
            get { return _resetSuccess; }
            set { _resetSuccess = value; }
        }
    }
}
