/*
 * Stores one result row of four independent strings, ErrorMessage, InvalidCrewName, Payid and
 * PpcId, which are assigned one by one after the parameterless constructor runs. Nothing here
 * validates, trims or links the values, so each getter returns exactly what its setter last
 * stored, or null if it was never set.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpPRLSyncMismatchCrewToPayrollResultRow
    {
        private string _errorMessage;
        private string _invalidCrewName;
        private string _payid;
        private string _ppcId;

        public ProcSsftpPRLSyncMismatchCrewToPayrollResultRow()
        { }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        public string InvalidCrewName
        {
            get { return _invalidCrewName; }
            set { _invalidCrewName = value; }
        }
        /// <summary>
        /// Spelled Payid here, while the payroll processing row uses PayId; anything that binds or
        /// serializes by member name sees the exact casing.
        /// </summary>
        public string Payid
        {
            get { return _payid; }
            set { _payid = value; }
        }
        public string PpcId
        {
            get { return _ppcId; }
            set { _ppcId = value; }
        }
    }
}
